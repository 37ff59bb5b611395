/*
 * Maps a string key to user-facing text in the language stored in the settings, and also holds a
 * set of page addresses for some languages. Translate asks CurrentLanguage, which reads the
 * "Language" setting through SettingsManager with "English" as the default. It then looks the key
 * up in the nested Translations table, whose outer key is the language name and whose inner key is
 * the message key. Nothing is cached between calls, so a changed setting shows in the next lookup.
 * Both tables are public static fields, built once by collection initializers when the class is
 * first used, and other code can change them at run time.
 */
using System;
using System.Collections.Generic;
namespace Game_Updater
{
    /// <summary>
    /// Because the class is static, its state lives in the two dictionary fields and in the setting
    /// read by CurrentLanguage. There are no instances, so every form that calls Translate sees the
    /// same language at the same moment. A duplicate key in any initializer below makes
    /// Dictionary.Add throw during type initialization. The first use of any member then fails with
    /// a TypeInitializationException instead of failing at the duplicated line.
    /// </summary>
    public static class LanguageManager
    {
        /// <summary>
        /// The value must equal one of the outer keys of Translations exactly, for example
        /// "Русский" or "中文 (简体)". The dictionaries use the default ordinal, case-sensitive
        /// comparer, so "english" or "Russian" finds no table and Translate returns raw keys. The
        /// property has no setter, so switching language means writing the "Language" setting
        /// through SettingsManager.
        /// </summary>
        public static string CurrentLanguage
        {
            // Reads the setting on every access with no caching, and Translate reads it up to
            // three times per call. "English" is passed as the default value to
            // SettingsManager.Get, and it names the first table in Translations. If the value
            // comes back null, Translations.ContainsKey throws ArgumentNullException inside
            // Translate.
            get { return SettingsManager.Get("Language", "English"); }
        }
        /// <summary>
        /// Looks the text up in two steps: first the table for the current language, then the key
        /// inside that table. Both checks run before the indexer, so a miss never throws
        /// KeyNotFoundException. The key is matched case-sensitively, so "Start" does not find
        /// "start". A null key throws ArgumentNullException from the inner ContainsKey when the
        /// language is known; with an unknown language the null is returned as is. Trace: with
        /// language "Polski", Translate("save") gives "Zapisz"; with "Deutsch" it gives "save".
        /// </summary>
        public static string Translate(string key)
        {
            // The && short-circuits, so the inner ContainsKey runs only after the language table
            // is known to exist. Indexing Translations by a missing language would throw
            // KeyNotFoundException. CurrentLanguage is evaluated separately in each test and in
            // the return, so each step reads the setting afresh.
            if (Translations.ContainsKey(CurrentLanguage) &&
                Translations[CurrentLanguage].ContainsKey(key))
            {
                // Returns the stored text unchanged and leaves placeholders such as {0} for the
                // caller to fill. For example, string.Format(Translate("patch_downloading"),
                // "hdmap", 3, 8) gives "Patch hdmap: 3 / 8" in English and "Łatka hdmap: 3 / 8" in
                // Polish. Format throws FormatException if a text names an index above the
                // arguments passed. A translated text must therefore use no more placeholder
                // indexes than its callers supply.
                return Translations[CurrentLanguage][key];
            }
            // When the language is unknown or the key is missing, the key itself is returned, for
            // example "patch_download_error". Every table holds the same keys, so a key of one
            // table is translated in each known language. Callers that pass the result to
            // string.Format still work, because a key has no "{n}" placeholders and any
            // arguments are ignored. There is no fallback to English for a missing entry.
            return key;
        }
        /// <summary>
        /// Holds six tables: English, Русский, Español, Український, Polski and 中文 (简体). Each is
        /// keyed by its language's own name, which is also the value the "Language" setting must
        /// hold. A key added to one table must be added to every table, or that language alone
        /// shows the raw key. Keys are matched exactly as written, including
        /// "settings_warning_messeage". Entries with {0}, {1} and {2} are composite format strings
        /// and must keep the same indexes in every language. Texts such as "desc_radio" embed \n
        /// line breaks.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> Translations =
            new Dictionary<string, Dictionary<string, string>>
            {
                {
                    "English", new Dictionary<string, string>
                    {
                        {"start", "Start Game"},
                        {"cancel", "Cancel"},
                        {"settings_title", "Settings"},
                        {"server_group", "Server Type"},
                        {"network_group", "Connection Type"},
                        {"save", "Save"},
                        {"classic", "C1 x1 Classic"},
                        {"remaster", "C1 x10 Remaster"},
                        {"obsidian", "C2 Remaster Obsidian" },
                        {"standard", "Standard Access"},
                        {"vpn", "Radmin VPN"},
                        {"full_check", "Full Check"},
                        {"home", "HOME"},
                        {"about", "ABOUT"},
                        {"register", "REGISTRATION"},
                        { "progress_label", "Press \"Full Check\" to update" },
                        { "progress_label_file", "Current file:" },
                        { "progress_label_full", "Overall Progress:" },
                        {"settings_warning_messeage", "These settings will be applied only after the file check."},
        {"error_title", "Error"},
        {"invalid_input_title", "Invalid Input"},
        {"error_resolution_invalid", "Custom resolution must be in format: WIDTH x HEIGHT (digits only)."},
        {"error_resolution_missing", "Please select a resolution."},
        {"title_game_settings", "Game Settings"},
        {"title_screen_resolution", "Screen Resolution:"},
        {"title_choose_resolution", "Choose Resolution:"},
        {"title_custom_resolution", "Custom Resolution"},
        {"title_patches", "Patches"},
        {"updater_update_available", "A new updater version ({0}) is available. Update now?"},
        {"updater_update_title", "Updater Update"},
        {"updater_update_error", "Error while checking for updater update:\n{0}"},
        {"error_rimui_missing", "Please select a RIM UI variant from the list."},
        {"error_rimui_title", "RIM UI Selection"},
        {"patch_downloading",         "Patch {0}: {1} / {2}"},
        {"patch_already_downloaded",  "Patch {0} already downloaded. Proceeding with installation..."},
        {"patch_download_error",      "Error downloading patch {0}: {1}"},
        {"patch_installed",           "Patch {0} installed successfully."},
        {"patch_extract_error",       "Error extracting patch {0}: {1}"},
        {"patch_cancelled",           "Patch installation cancelled."},
        {"patch_done",                "All patches installed."},

        {"update_init", "Initialize the update process"},
        {"update_same_version", "You already have the latest version"},
        {"update_press_full_check", "Press Full Check to start the updates"},
        {"update_file_gather", "Gathering information about the file: {0}"},
        {"update_file_needs_update", "File: {0} must be updated"},
        {"update_file_not_found", "File: {0} not found"},
        {"update_file_downloading", "Downloading file {0}"},
        {"update_invalid_file", "An invalid file has been uploaded, run the test again"},
        {"update_unzip_file", "Unzip the file {0}"},
        {"update_file_unzip_failed", "File: {0} unpacked incorrectly"},
        {"update_file_unzip_ok", "File {0} successfully unpacked"},
        {"update_file_no_update_needed", "File: {0} does not require updates"},
        {"update_success", "Updates have been successfully completed"},
        {"update_error", "Problems occurred during the upgrade"},
        {"update_file_not_exist", "Update file not found"},
                        {"desc_hdtexture", "High-resolution HD textures"},
                        {"desc_nudepatch", "Removes the pajamas from characters"},
                        {"desc_bigfont", "Larger in-game font"},
                        {"desc_radio", "Built-in radio inside the client\nControls:\nCtrl+R - Start radio\nCtrl+S - Stop radio\nCtrl + Right Arrow - Next station\nCtrl + Left Arrow - Previous station"},
                        {"desc_iltexture", "Textures from Interlude version"},
                        {"desc_hdmap", "World map in HD quality"},
                        {"desc_hdmapbigfont", "HD map with large font"},
                        {"desc_lobby", "Login screen with Antharas"},
                        {"desc_townmusic", "Music only in towns"},
                        {"desc_rimui", "New UI themes"},
                        {"desc_ruslanguagepatch", "Russian client language"},
                        {"desc_directx9", "EXPERIMENTAL (May not work for everyone)\nNew graphical features of DirectX 9"},
                    }
                },
                {
                    "Русский", new Dictionary<string, string>
                    {
                        {"start", "Запустить игру"},
                        {"cancel", "Отмена"},
                        {"settings_title", "Настройки"},
                        {"server_group", "Тип сервера"},
                        {"network_group", "Тип подключения"},
                        {"save", "Сохранить"},
                        {"classic", "C1 x1 Classic"},
                        {"remaster", "C1 x10 Remaster"},
                        {"obsidian", "C2 Remaster Obsidian" },
                        {"standard", "Стандартный доступ"},
                        {"vpn", "Radmin VPN"},
                        {"full_check", "Проверка"},
                        {"home", "ГЛАВНАЯ"},
                        {"about", "О ПРОЕКТЕ"},
                        {"register", "РЕГИСТРАЦИЯ"},
                        { "progress_label", "Нажмите \"Проверка\" для обновления" },
                        { "progress_label_file", "Текущий файл:" },
                        { "progress_label_full", "Общий прогресс:" },
                        {"settings_warning_messeage", "Настройки вступят в силу только после проверки файлов."},
        {"error_title", "Ошибка"},
        {"invalid_input_title", "Неверный ввод"},
        {"error_resolution_invalid", "Разрешение должно быть в формате: ШИРИНА x ВЫСОТА (только цифры)."},
        {"error_resolution_missing", "Пожалуйста, выберите разрешение."},
        {"title_game_settings", "Настройки игры"},
        {"title_screen_resolution", "Разрешение экрана:"},
        {"title_choose_resolution", "Выберите разрешение:"},
        {"title_custom_resolution", "Своё разрешение"},
        {"title_patches", "Патчи"},
        {"updater_update_available", "Доступна новая версия апдейтера ({0}). Обновить сейчас?"},
        {"updater_update_title", "Обновление апдейтера"},
        {"updater_update_error", "Ошибка при проверке обновления апдейтера:\n{0}"},
        {"error_rimui_title", "Выбор RIM UI"},
        {"error_rimui_missing", "Пожалуйста, выберите один вариант RIM UI. из списка"},
        {"patch_downloading",        "Патч {0}: {1} / {2}"},
        {"patch_already_downloaded", "Патч {0} уже загружен. Выполняется установка..."},
        {"patch_download_error",     "Ошибка при скачивании патча {0}: {1}"},
        {"patch_installed",          "Патч {0} установлен успешно."},
        {"patch_extract_error",      "Ошибка при распаковке патча {0}: {1}"},
        {"patch_cancelled",          "Установка патчей отменена."},
        {"patch_done",               "Установка патчей завершена."},
        {"update_init", "Инициализация обновления"},
        {"update_same_version", "У вас уже последняя версия"},
        {"update_press_full_check", "Нажмите \"Проверка\", чтобы начать обновление"},
        {"update_file_gather", "Сбор информации о файле: {0}"},
        {"update_file_needs_update", "Файл: {0} нужно обновить"},
        {"update_file_not_found", "Файл: {0} не найден"},
        {"update_file_downloading", "Загрузка файла {0}"},
        {"update_invalid_file", "Загружен неверный файл, повторите проверку"},
        {"update_unzip_file", "Распаковка файла {0}"},
        {"update_file_unzip_failed", "Файл: {0} распакован некорректно"},
        {"update_file_unzip_ok", "Файл {0} успешно распакован"},
        {"update_file_no_update_needed", "Файл: {0} не требует обновления"},
        {"update_success", "Обновление успешно завершено"},
        {"update_error", "Во время обновления произошли ошибки"},
        {"update_file_not_exist", "Файл обновлений не найден"},
                        {"desc_hdtexture", "HD текстуры высокого разрешения"},
                        {"desc_nudepatch", "Удаляет пижаму с персонажей"},
                        {"desc_bigfont", "Увеличенный шрифт в игре"},
                        {"desc_radio", "Встроенное радио прямо в клиент\nУправление:\nCtrl+R - Запуск радио\nCtrl+S - Выключение радио\nCtrl + Стрелка вправо - следующая станция\nCtrl + Стрелка влево - предидущая станция"},
                        {"desc_iltexture", "Текстуры из Interlude"},
                        {"desc_hdmap", "Карта мира в HD качестве"},
                        {"desc_hdmapbigfont", "HD карта с крупным шрифтом"},
                        {"desc_lobby", "Логин скрин с Antharas"},
                        {"desc_townmusic", "Музыка только в городах"},
                        {"desc_rimui", "Новые темы интерфейса"},
                        {"desc_ruslanguagepatch", "Русский язык клиента"},
                        {"desc_directx9", "ЭКСПЕРИМЕНТАЛЬНЫЙ (Работает не у всех)\nНовые графические возможности Directx 9"},
                    }
                },
                {
                    "Español", new Dictionary<string, string>
                    {
                        {"start", "Iniciar juego"},
                        {"cancel", "Cancelar"},
                        {"settings_title", "Configuraciones"},
                        {"server_group", "Tipo de servidor"},
                        {"network_group", "Tipo de conexión"},
                        {"save", "Guardar"},
                        {"classic", "C1 x1 Clásico"},
                        {"remaster", "C1 x10 Remasterizado"},
                         {"obsidian", "C2 Remaster Obsidiana" },
                        {"standard", "Acceso estándar"},
                        {"vpn", "Radmin VPN"},
                        {"full_check", "Verificar"},
                        {"home", "INICIO"},
                        {"about", "ACERCA DE"},
                        {"register", "REGISTRARSE"},
                        { "progress_label", "Presione \"Verificar\" para actualizar" },
                        { "progress_label_file", "Archivo actual:" },
                        { "progress_label_full", "Progreso total:" },
                        {"settings_warning_messeage", "La configuración se aplicará después de verificar los archivos."},
        {"error_title", "Error"},
        {"invalid_input_title", "Entrada inválida"},
        {"error_resolution_invalid", "La resolución personalizada debe tener el formato: ANCHO x ALTO (solo números)."},
        {"error_resolution_missing", "Por favor seleccione una resolución."},
        {"title_game_settings", "Configuración del juego"},
        {"title_screen_resolution", "Resolución de pantalla:"},
        {"title_choose_resolution", "Elegir resolución:"},
        {"title_custom_resolution", "Resolución personalizada"},
        {"title_patches", "Parches"},
        {"updater_update_available", "Hay una nueva versión del actualizador ({0}). ¿Actualizar ahora?"},
        {"updater_update_title", "Actualización del actualizador"},
        {"updater_update_error", "Error al verificar la actualización del actualizador:\n{0}"},
        {"error_rimui_title", "Selección de RIM UI"},
        {"error_rimui_missing", "Por favor seleccione una variante de RIM UI de la lista."},
        {"patch_downloading",        "Parche {0}: {1} / {2}"},
        {"patch_already_downloaded", "El parche {0} ya está descargado. Iniciando instalación..."},
        {"patch_download_error",     "Error al descargar el parche {0}: {1}"},
        {"patch_installed",          "Parche {0} instalado correctamente."},
        {"patch_extract_error",      "Error al extraer el parche {0}: {1}"},
        {"patch_cancelled",          "Instalación de parches cancelada."},
        {"patch_done",               "Todos los parches instalados."},
        {"update_init", "Iniciar el proceso de actualización"},
        {"update_same_version", "Ya tienes la última versión"},
        {"update_press_full_check", "Presione \"Verificar\" para iniciar las actualizaciones"},
        {"update_file_gather", "Recopilando información del archivo: {0}"},
        {"update_file_needs_update", "El archivo {0} debe actualizarse"},
        {"update_file_not_found", "Archivo {0} no encontrado"},
        {"update_file_downloading", "Descargando archivo {0}"},
        {"update_invalid_file", "Archivo no válido descargado, repite la prueba"},
        {"update_unzip_file", "Descomprimiendo archivo {0}"},
        {"update_file_unzip_failed", "Archivo {0} descomprimido incorrectamente"},
        {"update_file_unzip_ok", "Archivo {0} descomprimido con éxito"},
        {"update_file_no_update_needed", "Archivo {0} no necesita actualización"},
        {"update_success", "Actualización completada exitosamente"},
        {"update_error", "Se produjeron errores durante la actualización"},
        {"update_file_not_exist", "Archivo de actualización no encontrado"},
                        {"desc_hdtexture", "Texturas HD de alta resolución"},
                        {"desc_nudepatch", "Elimina el pijama de los personajes"},
                        {"desc_bigfont", "Fuente del juego aumentada"},
                        {"desc_radio", "Radio integrada en el cliente\nControles:\nCtrl+R - Iniciar radio\nCtrl+S - Detener radio\nCtrl + Flecha derecha - Siguiente estación\nCtrl + Flecha izquierda - Estación anterior"},
                        {"desc_iltexture", "Texturas de la versión Interlude"},
                        {"desc_hdmap", "Mapa mundial en calidad HD"},
                        {"desc_hdmapbigfont", "Mapa HD con fuente grande"},
                        {"desc_lobby", "Pantalla de inicio con Antharas"},
                        {"desc_townmusic", "Música solo en ciudades"},
                        {"desc_rimui", "Nuevos temas de interfaz"},
                        {"desc_ruslanguagepatch", "Idioma ruso del cliente"},
                        {"desc_directx9", "EXPERIMENTAL (Puede no funcionar para todos)\nNuevas funciones gráficas de DirectX 9"},
                    }
                },
                {
                    "Український", new Dictionary<string, string>
                    {
                        {"start", "Запустити гру"},
                        {"cancel", "Скасувати"},
                        {"settings_title", "Налаштування"},
                        {"server_group", "Тип сервера"},
                        {"network_group", "Тип з'єднання"},
                        {"save", "Зберегти"},
                        {"classic", "C1 x1 Classic"},
                        {"remaster", "C1 x10 Remaster"},
                        {"obsidian", "C2 Remaster Obsidian" },
                        {"standard", "Стандартний доступ"},
                        {"vpn", "Radmin VPN"},
                        {"full_check", "Перевірка"},
                        {"home", "ГОЛОВНА"},
                        {"about", "ПРО ПРОЄКТ"},
                        {"register", "РЕЄСТРАЦІЯ"},
                        { "progress_label", "Натисніть \"Перевірка\" для оновлення" },
                        { "progress_label_file", "Поточний файл:" },
                        { "progress_label_full", "Загальний прогрес:" },
                        {"settings_warning_messeage", "Налаштування наберуть чинності після перевірки файлів."},
        {"error_title", "Помилка"},
        {"invalid_input_title", "Неправильне введення"},
        {"error_resolution_invalid", "Користувацьке розширення має бути у форматі: ШИРИНА x ВИСОТА (тільки цифри)."},
        {"error_resolution_missing", "Будь ласка, виберіть розширення."},
        {"title_game_settings", "Налаштування гри"},
        {"title_screen_resolution", "Роздільна здатність екрану:"},
        {"title_choose_resolution", "Оберіть роздільну здатність:"},
        {"title_custom_resolution", "Своя роздільна здатність"},
        {"title_patches", "Патчі"},
        {"updater_update_available", "Доступна нова версія оновлювача ({0}). Оновити зараз?"},
        {"updater_update_title", "Оновлення оновлювача"},
        {"updater_update_error", "Помилка під час перевірки оновлення оновлювача:\n{0}"},
        {"error_rimui_title", "Вибір RIM UI"},
        {"error_rimui_missing", "Будь ласка, виберіть варіант RIM UI зі списку."},
        {"patch_downloading",        "Патч {0}: {1} / {2}"},
        {"patch_already_downloaded", "Патч {0} вже завантажено. Виконується встановлення..."},
        {"patch_download_error",     "Помилка завантаження патча {0}: {1}"},
        {"patch_installed",          "Патч {0} успішно встановлено."},
        {"patch_extract_error",      "Помилка під час розпакування патча {0}: {1}"},
        {"patch_cancelled",          "Встановлення патчів скасовано."},
        {"patch_done",               "Усі патчі встановлено."},
        {"update_init", "Ініціалізація оновлення"},
        {"update_same_version", "У вас вже остання версія"},
        {"update_press_full_check", "Натисніть \"Перевірка\", щоб почати оновлення"},
        {"update_file_gather", "Збір інформації про файл: {0}"},
        {"update_file_needs_update", "Файл {0} потрібно оновити"},
        {"update_file_not_found", "Файл {0} не знайдено"},
        {"update_file_downloading", "Завантаження файлу {0}"},
        {"update_invalid_file", "Завантажено неправильний файл, повторіть перевірку"},
        {"update_unzip_file", "Розпаковка файлу {0}"},
        {"update_file_unzip_failed", "Файл {0} розпаковано неправильно"},
        {"update_file_unzip_ok", "Файл {0} успішно розпаковано"},
        {"update_file_no_update_needed", "Файл {0} не потребує оновлення"},
        {"update_success", "Оновлення успішно завершено"},
        {"update_error", "Під час оновлення виникли проблеми"},
        {"update_file_not_exist", "Файл оновлення не знайдено"},
                        {"desc_hdtexture", "HD текстури високої якості"},
                        {"desc_nudepatch", "Видаляє піжаму з персонажів"},
                        {"desc_bigfont", "Збільшений шрифт у грі"},
                        {"desc_radio", "Вбудоване радіо в клієнті\nКерування:\nCtrl+R - Запуск радіо\nCtrl+S - Зупинка радіо\nCtrl + Стрілка вправо - Наступна станція\nCtrl + Стрілка вліво - Попередня станція"},
                        {"desc_iltexture", "Текстури з версії Interlude"},
                        {"desc_hdmap", "Карта світу у HD якості"},
                        {"desc_hdmapbigfont", "HD карта з великим шрифтом"},
                        {"desc_lobby", "Екран входу з Antharas"},
                        {"desc_townmusic", "Музика лише в містах"},
                        {"desc_rimui", "Нові теми інтерфейсу"},
                        {"desc_ruslanguagepatch", "Російська мова клієнта"},
                        {"desc_directx9", "ЕКСПЕРИМЕНТАЛЬНИЙ (Працює не у всіх)\nНові графічні можливості DirectX 9"},
                    }
                },
                {
                    "Polski", new Dictionary<string, string>
                    {
                        {"start", "Uruchom grę"},
                        {"cancel", "Anuluj"},
                        {"settings_title", "Ustawienia"},
                        {"server_group", "Typ serwera"},
                        {"network_group", "Typ połączenia"},
                        {"save", "Zapisz"},
                        {"classic", "C1 x1 Classic"},
                        {"remaster", "C1 x10 Remaster"},
                        {"obsidian", "C2 Remaster Obsidian" },
                        {"standard", "Dostęp standardowy"},
                        {"vpn", "Radmin VPN"},
                        {"full_check", "Sprawdzenie"},
                        {"home", "STRONA GŁÓWNA"},
                        {"about", "O PROJEKCIE"},
                        {"register", "REJESTRACJA"},
                        { "progress_label", "Naciśnij \"Sprawdzenie\", aby zaktualizować" },
                        { "progress_label_file", "Aktualny plik:" },
                        { "progress_label_full", "Całkowity postęp:" },
                        {"settings_warning_messeage", "Ustawienia zostaną zastosowane po sprawdzeniu plików."},
        {"error_title", "Błąd"},
        {"invalid_input_title", "Nieprawidłowe dane"},
        {"error_resolution_invalid", "Własna rozdzielczość musi mieć format: SZEROKOŚĆ x WYSOKOŚĆ (tylko cyfry)."},
        {"error_resolution_missing", "Proszę wybrać rozdzielczość."},
        {"title_game_settings", "Ustawienia gry"},
        {"title_screen_resolution", "Rozdzielczość ekranu:"},
        {"title_choose_resolution", "Wybierz rozdzielczość:"},
        {"title_custom_resolution", "Własna rozdzielczość"},
        {"title_patches", "Łatki"},
        {"updater_update_available", "Dostępna jest nowa wersja programu aktualizującego ({0}). Zaktualizować teraz?"},
        {"updater_update_title", "Aktualizacja programu aktualizującego"},
        {"updater_update_error", "Błąd podczas sprawdzania aktualizacji programu:\n{0}"},
        {"error_rimui_title", "Wybór RIM UI"},
        {"error_rimui_missing", "Proszę wybrać wariant RIM UI z listy."},
        {"patch_downloading",        "Łatka {0}: {1} / {2}"},
        {"patch_already_downloaded", "Łatka {0} już została pobrana. Trwa instalacja..."},
        {"patch_download_error",     "Błąd podczas pobierania łatki {0}: {1}"},
        {"patch_installed",          "Łatka {0} została pomyślnie zainstalowana."},
        {"patch_extract_error",      "Błąd podczas rozpakowywania łatki {0}: {1}"},
        {"patch_cancelled",          "Instalacja łatek została anulowana."},
        {"patch_done",               "Wszystkie łatki zostały zainstalowane."},
        {"update_init", "Inicjalizacja procesu aktualizacji"},
        {"update_same_version", "Masz już najnowszą wersję"},
        {"update_press_full_check", "Naciśnij \"Sprawdzenie\", aby rozpocząć aktualizację"},
        {"update_file_gather", "Zbieranie informacji o pliku: {0}"},
        {"update_file_needs_update", "Plik: {0} musi zostać zaktualizowany"},
        {"update_file_not_found", "Plik: {0} nie został znaleziony"},
        {"update_file_downloading", "Pobieranie pliku {0}"},
        {"update_invalid_file", "Pobrano nieprawidłowy plik, uruchom ponownie test"},
        {"update_unzip_file", "Rozpakowywanie pliku {0}"},
        {"update_file_unzip_failed", "Plik: {0} rozpakowany niepoprawnie"},
        {"update_file_unzip_ok", "Plik {0} został pomyślnie rozpakowany"},
        {"update_file_no_update_needed", "Plik: {0} nie wymaga aktualizacji"},
        {"update_success", "Aktualizacja zakończona pomyślnie"},
        {"update_error", "Wystąpiły problemy podczas aktualizacji"},
        {"update_file_not_exist", "Plik aktualizacji nie został znaleziony"},
                        {"desc_hdtexture", "Tekstury HD wysokiej rozdzielczości"},
                        {"desc_nudepatch", "Usuwa piżamę z postaci"},
                        {"desc_bigfont", "Większa czcionka w grze"},
                        {"desc_radio", "Radio wbudowane w klienta\nSterowanie:\nCtrl+R - Uruchom radio\nCtrl+S - Zatrzymaj radio\nCtrl + Strzałka w prawo - Następna stacja\nCtrl + Strzałka w lewo - Poprzednia stacja"},
                        {"desc_iltexture", "Tekstury z wersji Interlude"},
                        {"desc_hdmap", "Mapa świata w jakości HD"},
                        {"desc_hdmapbigfont", "HD mapa z dużą czcionką"},
                        {"desc_lobby", "Ekran logowania z Antharas"},
                        {"desc_townmusic", "Muzyka tylko w miastach"},
                        {"desc_rimui", "Nowe motywy interfejsu"},
                        {"desc_ruslanguagepatch", "Język rosyjski klienta"},
                        {"desc_directx9", "EKSPERYMENTALNY (Może nie działać u każdego)\nNowe funkcje graficzne DirectX 9"},
                    }
                },
                {
                    "中文 (简体)", new Dictionary<string, string>
                    {
                        {"start", "开始游戏"},
                        {"cancel", "取消"},
                        {"settings_title", "设置"},
                        {"server_group", "服务器类型"},
                        {"network_group", "连接类型"},
                        {"save", "保存"},
                        {"classic", "C1 x1 经典版"},
                        {"remaster", "C1 x10 重制版"},
                        {"obsidian", "C2 重制版 黑曜石" },
                        {"standard", "标准访问"},
                        {"vpn", "Radmin VPN"},
                        {"full_check", "检查"},
                        {"home", "主页"},
                        {"about", "关于项目"},
                        {"register", "注册"},
                        { "progress_label", "点击“检查”进行更新" },
                        { "progress_label_file", "当前文件：" },
                        { "progress_label_full", "整体进度：" },
                        {"settings_warning_messeage", "设置将在检查文件后生效。"},
        {"error_title", "错误"},
        {"invalid_input_title", "无效输入"},
        {"error_resolution_invalid", "自定义分辨率必须为格式：宽 x 高（仅限数字）。"},
        {"error_resolution_missing", "请选择一个分辨率。"},
        {"title_game_settings", "游戏设置"},
        {"title_screen_resolution", "屏幕分辨率："},
        {"title_choose_resolution", "选择分辨率："},
        {"title_custom_resolution", "自定义分辨率"},
        {"title_patches", "补丁"},
        {"updater_update_available", "有可用的新版本更新程序 ({0})。现在更新？"},
        {"updater_update_title", "更新程序升级"},
        {"updater_update_error", "检查更新程序时出错：\n{0}"},
        {"error_rimui_title", "选择 RIM UI"},
        {"error_rimui_missing", "请选择 RIM UI 的一个变体。"},
        {"patch_downloading",         "补丁 {0}：{1} / {2}"},
        {"patch_already_downloaded",  "补丁 {0} 已下载，正在安装..."},
        {"patch_download_error",      "下载补丁 {0} 时出错：{1}"},
        {"patch_installed",           "补丁 {0} 安装成功。"},
        {"patch_extract_error",       "解压补丁 {0} 时出错：{1}"},
        {"patch_cancelled",           "补丁安装已取消。"},
        {"patch_done",                "所有补丁已安装。"},
        {"update_init", "初始化更新流程"},
        {"update_same_version", "您已经拥有最新版本"},
        {"update_press_full_check", "点击“检查”开始更新"},
        {"update_file_gather", "正在获取文件信息：{0}"},
        {"update_file_needs_update", "文件 {0} 需要更新"},
        {"update_file_not_found", "未找到文件 {0}"},
        {"update_file_downloading", "正在下载文件 {0}"},
        {"update_invalid_file", "文件无效，请重新运行检测"},
        {"update_unzip_file", "正在解压文件 {0}"},
        {"update_file_unzip_failed", "文件 {0} 解压错误"},
        {"update_file_unzip_ok", "文件 {0} 解压成功"},
        {"update_file_no_update_needed", "文件 {0} 无需更新"},
        {"update_success", "更新已成功完成"},
        {"update_error", "更新过程中出现问题"},
        {"update_file_not_exist", "未找到更新文件"},
                        {"desc_hdtexture", "高分辨率 HD 纹理"},
                        {"desc_nudepatch", "移除角色睡衣"},
                        {"desc_bigfont", "更大的游戏字体"},
                        {"desc_radio", "客户端内置广播电台\n快捷键：\nCtrl+R - 开始播放\nCtrl+S - 停止播放\nCtrl + → - 下一频道\nCtrl + ← - 上一频道"},
                        {"desc_iltexture", "来自 Interlude 的材质"},
                        {"desc_hdmap", "高清地图"},
                        {"desc_hdmapbigfont", "带大字体的高清地图"},
                        {"desc_lobby", "Antharas 登录界面"},
                        {"desc_townmusic", "仅在城镇播放音乐"},
                        {"desc_rimui", "新的界面主题"},
                        {"desc_ruslanguagepatch", "俄语客户端语言"},
                        {"desc_directx9", "实验性功能（并非所有人都适用）\nDirectX 9 的新图形功能"},
                    }
                },
            };
        /// <summary>
        /// Maps a language name to three page addresses under the keys "home", "register" and
        /// "about". These are the same keys that Translate resolves to the HOME, REGISTRATION and
        /// ABOUT labels. Only Русский, Español and English have entries, and Español holds the same
        /// three addresses as English. For Український, Polski or 中文 (简体) there is no entry, so
        /// indexing this field by CurrentLanguage throws KeyNotFoundException. A lookup that must
        /// handle those languages needs ContainsKey or TryGetValue. The entry order here differs
        /// from Translations and has no effect on lookups.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> LinksByLanguage =
    new Dictionary<string, Dictionary<string, string>>
    {
        {
            "Русский", new Dictionary<string,string>
            {
                { "home", "https://gameportal.example/index.php" },
                { "register", "https://gameportal.example/registration.php" },
                { "about", "https://gameportal.example/about.php" }
            }
        },
        {
            "Español", new Dictionary<string,string>
            {
                { "home", "https://gameportal.example/eng/index.php" },
                { "register", "https://gameportal.example/eng/registration.php" },
                { "about", "https://gameportal.example/eng/about.php" }
            }
        },
        {
            "English", new Dictionary<string,string>
            {
                { "home", "https://gameportal.example/eng/index.php" },
                { "register", "https://gameportal.example/eng/registration.php" },
                { "about", "https://gameportal.example/eng/about.php" }
            }
        }
    };
    }
}
