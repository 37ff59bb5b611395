namespace Game_Updater
{
    /// <summary>
    /// Keeps the address of the game client's files in step with the saved server type.
    /// </summary>
    public static class Main
    {
        public static string ClientUrl { get; private set; }

        // Called after the settings are saved, so the next file check uses the chosen server.
        public static void UpdateClientUrl()
        {
            string server = SettingsManager.Get("Server", "Chronicle1x1");
            ClientUrl = "https://gameportal.example/client/" + server + "/";
        }
    }
}
