/*
 * Shows a borderless settings dialog that reads and writes the updater's Server, Network,
 * Resolution, CustomResolution and Patches values through SettingsManager. On load it fills the
 * controls from the stored values, with isInitializing suppressing server-change reactions until
 * the controls are populated. Patches are stored as one comma-joined string built from the checked
 * boxes tagged "patch", plus one RimUI variant name mapped from the combo's display text. Choosing
 * Obsidian hides the patch controls and the VPN option, and it clears the stored patch list on
 * save. Saving validates the inputs, persists them, calls Main.UpdateClientUrl and may delete dxvk
 * files from the client's system folder.
 */
using Game_Updater.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Game_Updater
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Localized message texts for the save-time warning boxes; they are filled only by
        /// ApplyLanguage, so they stay null until the form has loaded.
        /// </summary>
        private string msgErrorTitle;
        private string msgInvalidInputTitle;
        private string msgResolutionMissing;
        private string msgResolutionInvalid;
        private string msgRimuiRequired;
        private string msgRimuiTitle;

        /// <summary>
        /// Maps each RimUI combo entry to the space-free name written into the Patches setting, for
        /// example "RimUI Pink Top" to "RimUIPinkTop". Load refills comboRIMUI from these keys, so
        /// this table, not the designer list, decides which variants the user can pick.
        /// </summary>
        private Dictionary<string, string> rimuiDisplayToTechnical = new Dictionary<string, string>
{
    { "RimUI Blue Bottom", "RimUIBlueBottom" },
    { "RimUI Blue Top",    "RimUIBlueTop" },
    { "RimUI Brown",       "RimUIBrown" },
    { "RimUI Choco Bottom","RimUIChocoBottom" },
    { "RimUI Choco Top",   "RimUIChocoTop" },
    { "RimUI Dark",        "RimUIDark" },
    { "RimUI Pink Bottom", "RimUIPinkBottom" },
    { "RimUI Pink Top",    "RimUIPinkTop" }
};
        /// <summary>
        /// Reverse of rimuiDisplayToTechnical, built in SettingsForm_Load by swapping keys and
        /// values. ToDictionary throws on a duplicate key, so every technical name must stay
        /// unique.
        /// </summary>
        private Dictionary<string, string> rimuiTechnicalToDisplay;
        /// <summary>
        /// True while SettingsForm_Load fills the controls, so the server radio handlers do not
        /// re-apply patch visibility until loading is done.
        /// </summary>
        private bool isInitializing = true;

        public SettingsForm()
        {
            InitializeComponent();
            // CenterParent takes effect when the form is shown as a dialog with an owner.
            this.StartPosition = FormStartPosition.CenterParent;
        }

        // Метод для применения настроек в зависимости от сервера
        private void ApplyServerSpecificSettings(string serverType)
        {
            System.Console.WriteLine("🔧 Применяем настройки для сервера: " + serverType);

            // Any other value, including the empty string, changes nothing, so the patch controls
            // keep their current visibility.
            if (serverType == "Obsidian")
            {
                System.Console.WriteLine("🔧 Obsidian: скрываем все патчи");
                // Для Obsidian скрываем все патчи
                HidePatchElements();
            }
            else if (serverType == "Chronicle1x1" || serverType == "Chronicle1x10")
            {
                System.Console.WriteLine("🔧 Classic/Remaster: показываем все патчи");
                // Для Classic и Remaster показываем все патчи
                ShowPatchElements();
            }
        }
 
        // Скрыть элементы патчей
        private void HidePatchElements()
        {
            // Скрываем все элементы с тегом "patch"
            foreach (CheckBox cb in GetAllControls(this).OfType<CheckBox>())
            {
                // GetAllControls walks nested containers as well, so a tagged checkbox is found
                // even inside a group box.
                if (cb.Tag?.ToString() == "patch")
                {
                    cb.Visible = false;
                }
            }

            // Скрываем специальные элементы
            cbRIMUI.Visible = false;
            // cbRIMUI also carries the "patch" tag and is already hidden by the loop; comboRIMUI
            // is not a CheckBox, so it has to be hidden here.
            comboRIMUI.Visible = false;

            // Скрываем заголовок
            if (textPatches != null) textPatches.Visible = false;
        }

        // Показать элементы патчей
        private void ShowPatchElements()
        {
            // Показываем все элементы с тегом "patch"
            foreach (CheckBox cb in GetAllControls(this).OfType<CheckBox>())
            {
                // Mirror of HidePatchElements: the same tag test decides which checkboxes come
                // back.
                if (cb.Tag?.ToString() == "patch")
                {
                    cb.Visible = true;
                }
            }

            // Показываем специальные элементы
            cbRIMUI.Visible = true;
            comboRIMUI.Visible = true;

            // Показываем заголовок
            if (textPatches != null) textPatches.Visible = true;
        }

        /// <summary>
        /// Sets every visible caption and the tooltip texts from LanguageManager keys, and caches
        /// the warning texts that saveButton_Click shows. It must run before any save, or those
        /// message boxes get null text.
        /// </summary>
        private void ApplyLanguage()
        {
            labelSettings.Text = LanguageManager.Translate("settings_title");
            groupBoxServer.Text = LanguageManager.Translate("server_group");
            groupBoxNetwork.Text = LanguageManager.Translate("network_group");
            rbClassic.Text = LanguageManager.Translate("classic");
            rbRemaster.Text = LanguageManager.Translate("remaster");
            rbObsidian.Text = LanguageManager.Translate("obsidian");
            rbStandard.Text = LanguageManager.Translate("standard");
            rbVPN.Text = LanguageManager.Translate("vpn");
            saveButton.Text = LanguageManager.Translate("save");
            labelThisSettings.Text = LanguageManager.Translate("settings_warning_messeage");
            textGameSettings.Text = LanguageManager.Translate("title_game_settings");
            textScreenResoulution.Text = LanguageManager.Translate("title_screen_resolution");
            textChooseResolution.Text = LanguageManager.Translate("title_choose_resolution");
            cbCustomResolution.Text = LanguageManager.Translate("title_custom_resolution");
            textPatches.Text = LanguageManager.Translate("title_patches");
            msgResolutionInvalid = LanguageManager.Translate("error_resolution_invalid");
            msgInvalidInputTitle = LanguageManager.Translate("invalid_input_title");
            msgResolutionMissing = LanguageManager.Translate("error_resolution_missing");
            msgErrorTitle = LanguageManager.Translate("error_title");
            msgRimuiRequired = LanguageManager.Translate("error_rimui_missing");
            msgRimuiTitle = LanguageManager.Translate("error_rimui_title");

            // These tooltips are drawn by DescriptionOfPathes_Draw, because the designer sets
            // OwnerDraw on descriptionOfPathes.
            descriptionOfPathes.SetToolTip(cbHDTexture, LanguageManager.Translate("desc_hdtexture"));
            descriptionOfPathes.SetToolTip(cbNudePatch, LanguageManager.Translate("desc_nudepatch"));
            descriptionOfPathes.SetToolTip(cbBigFont, LanguageManager.Translate("desc_bigfont"));
            descriptionOfPathes.SetToolTip(cbGameRadio, LanguageManager.Translate("desc_radio"));
            descriptionOfPathes.SetToolTip(cbILTexturePatch, LanguageManager.Translate("desc_iltexture"));
            descriptionOfPathes.SetToolTip(cbHDMap, LanguageManager.Translate("desc_hdmap"));
            descriptionOfPathes.SetToolTip(cbHDMapandBigFont, LanguageManager.Translate("desc_hdmapbigfont"));
            descriptionOfPathes.SetToolTip(cbLobbyAntharas, LanguageManager.Translate("desc_lobby"));
            descriptionOfPathes.SetToolTip(cbTownMusicOnly, LanguageManager.Translate("desc_townmusic"));
            descriptionOfPathes.SetToolTip(cbRIMUI, LanguageManager.Translate("desc_rimui"));
            descriptionOfPathes.SetToolTip(cbRUSLanguagePatch, LanguageManager.Translate("desc_ruslanguagepatch"));
            descriptionOfPathes.SetToolTip(cbDirectX9, LanguageManager.Translate("desc_directx9"));
        }

 
        /// <summary>
        /// Runs once per load: reads settings, translates, sets radios, resolution and patches,
        /// then sets patch visibility and clears isInitializing. Control values are set before the
        /// server handlers are attached, so those assignments raise no server reaction.
        /// </summary>
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            isInitializing = true;
            SettingsManager.Load();
            ApplyLanguage();

            // The handler is needed because OwnerDraw is on; without it the tooltips would not
            // draw.
            descriptionOfPathes.Draw += new DrawToolTipEventHandler(this.DescriptionOfPathes_Draw);
            rimuiTechnicalToDisplay = rimuiDisplayToTechnical.ToDictionary(kv => kv.Value, kv => kv.Key);
            // Replaces the designer items so the combo holds exactly the keys of
            // rimuiDisplayToTechnical, in the dictionary's order.
            comboRIMUI.Items.Clear();
            comboRIMUI.Items.AddRange(rimuiDisplayToTechnical.Keys.ToArray());

            // With no stored server, none of the three radios is checked.
            string savedServer = SettingsManager.Get("Server", "");
            if (savedServer == "Chronicle1x1") rbClassic.Checked = true;
            if (savedServer == "Chronicle1x10") rbRemaster.Checked = true;
            if (savedServer == "Obsidian") rbObsidian.Checked = true;

            string savedNetwork = SettingsManager.Get("Network", "");
            // Both radios are assigned, so an unknown or empty stored network leaves both
            // unchecked.
            rbStandard.Checked = savedNetwork == "Standard";
            rbVPN.Checked = savedNetwork == "RadminVPN";

            string savedLanguage = SettingsManager.Get("Language", "ru");
            Console.WriteLine("Язык: " + savedLanguage);

            // Инициализация видимости VPN в зависимости от выбранного сервера
            rbVPN.Visible = savedServer != "Obsidian";

            // Подписываемся на события изменения выбора сервера
            rbClassic.CheckedChanged += (_, __) => {
                // Classic and Remaster always show the VPN option again, whether the button was
                // checked or unchecked.
                rbVPN.Visible = true;
                if (rbClassic.Checked && !isInitializing)
                {
                    ApplyServerSpecificSettings("Chronicle1x1");
                }
            };
            rbRemaster.CheckedChanged += (_, __) => {
                rbVPN.Visible = true;
                if (rbRemaster.Checked && !isInitializing)
                {
                    ApplyServerSpecificSettings("Chronicle1x10");
                }
            };
            // This handler runs on every change of the Obsidian button, both when it becomes
            // checked and when it is unchecked, and each time it hides VPN and checks Standard.
            rbObsidian.CheckedChanged += (_, __) => {
                rbVPN.Visible = false;
                if (rbObsidian.Checked && !isInitializing)
                {
                    ApplyServerSpecificSettings("Obsidian");
                }
                // Автоматически выбираем стандартное подключение для Obsidian
                rbStandard.Checked = true;
            };

            // Загружаем разрешение
            comboResolution.Items.Clear();
            // Same list as the designer's, restored before the stored resolution is matched
            // against it.
            comboResolution.Items.AddRange(new[] { "1280x1024", "1366x768", "1400x1050", "1680x1050", "1920x1080" });

            string savedResolution = SettingsManager.Get("Resolution", "1280x1024");
            // Any stored text other than "true", in any case, counts as a non-custom resolution.
            bool isCustom = SettingsManager.Get("CustomResolution", "false").ToLower() == "true";

            // Загружаем патчи
            string[] patches = SettingsManager.Get("Patches", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            // Сначала ищем любой RimUI патч (кроме просто "RIMUI")
            string anyRimUI = patches.FirstOrDefault(p => p.StartsWith("RimUI", StringComparison.OrdinalIgnoreCase) && !p.Equals("RIMUI", StringComparison.OrdinalIgnoreCase));

            // Example: Patches "HDTexture,RIMUI,RimUIDark" gives anyRimUI "RimUIDark", which maps
            // to "RimUI Dark" and selects combo index 5.
            Console.WriteLine("🔍 Все патчи: " + string.Join(", ", patches));
            Console.WriteLine("🔍 Найден конкретный RimUI патч: " + anyRimUI);

            if (!string.IsNullOrEmpty(anyRimUI))
            {
                // A stored variant such as "RimUIBrown" ticks the RimUI box even when plain
                // "RIMUI" is not in the list.
                cbRIMUI.Checked = true;
                // Переводим технический вариант в читаемый
                if (rimuiTechnicalToDisplay.TryGetValue(anyRimUI, out string displayRimUI))
                {
                    Console.WriteLine("🔍 Ищем в комбобоксе: " + displayRimUI);

                    // Сбрасываем выбор перед поиском
                    comboRIMUI.SelectedIndex = -1;

                    // Items are compared ignoring case, so the stored text must match a display
                    // key only up to letter case.
                    bool found = false;
                    for (int i = 0; i < comboRIMUI.Items.Count; i++)
                    {
                        string item = comboRIMUI.Items[i].ToString();
                        Console.WriteLine($"🔍 Сравниваем '{item}' с '{displayRimUI}'");

                        if (string.Equals(item, displayRimUI, StringComparison.OrdinalIgnoreCase))
                        {
                            Console.WriteLine($"✅ Найдено совпадение на индексе: {i}");
                            comboRIMUI.SelectedIndex = i;
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        Console.WriteLine($"❌ Не найдено совпадение для: {displayRimUI}");
                    }
                }
                else
                {
                    Console.WriteLine("❌ Неизвестный RimUI: " + anyRimUI);
                    // Если это просто RIMUI без варианта, оставляем комбобокс пустым
                    if (anyRimUI.Equals("RIMUI", StringComparison.OrdinalIgnoreCase))
                    {
                        Console.WriteLine("🔧 Обнаружен RIMUI без конкретного варианта - оставляем список пустым");
                        comboRIMUI.SelectedIndex = -1; // Явно сбрасываем выбор
                    }
                }
            }
            else
            {
                // Проверяем есть ли просто RIMUI без варианта
                bool hasRimUIOnly = patches.Any(p => p.Equals("RIMUI", StringComparison.OrdinalIgnoreCase));
                // With no variant stored, the box follows the plain "RIMUI" entry, which is the
                // checkbox name cbRIMUI with "cb" removed.
                cbRIMUI.Checked = hasRimUIOnly;
                comboRIMUI.SelectedIndex = -1;
                Console.WriteLine("🔍 Найден только общий RIMUI, галочка стоит, список пустой");
            }
            // Same enabling rule as cbCustomResolution_CheckedChanged, applied directly because
            // setting Checked only raises that event when the value changes.
            cbCustomResolution.Checked = isCustom;
            comboResolution.Enabled = !isCustom;
            txtWidth.Enabled = isCustom;
            txtHeight.Enabled = isCustom;

            if (isCustom)
            {
                // Example: "1600x900" splits into "1600" and "900"; a value that does not split
                // into exactly two parts leaves both boxes as they were.
                var parts = savedResolution.Split('x');
                if (parts.Length == 2)
                {
                    txtWidth.Text = parts[0];
                    txtHeight.Text = parts[1];
                }
            }
            else
            {
                if (comboResolution.Items.Contains(savedResolution))
                    comboResolution.SelectedItem = savedResolution;
                else
                {
                    // A stored preset missing from the list, such as "2560x1440", is appended so
                    // it can still be selected and saved again.
                    comboResolution.Items.Add(savedResolution);
                    comboResolution.SelectedItem = savedResolution;
                }
            }

            // Reapplies the stored patch list to every tagged checkbox and the RimUI combo.
            ApplyPatchSelections(); // Применяем галочки патчей после всех загрузок

            // Вызываем после того как Checked-значения выставлены
            if (savedServer == "Obsidian")
            {
                // Runs after all Checked values are set, because ApplyPatchSelections assigns
                // checkboxes but never their visibility.
                HidePatchElements();
            }
            else
            {
                ShowPatchElements();
            }

            isInitializing = false; // Инициализация завершена
        }


        /// <summary>
        /// Builds the Patches value from the checked boxes and the RimUI variant, then stores it
        /// with SettingsManager.Set; writing it out is left to the caller's SettingsManager.Save.
        /// </summary>
        private void SaveSelectedPatchesList(string serverType)
        {
            Console.WriteLine($"💾 Сохранение списка патчей для сервера: {serverType}");

            // Для Obsidian патчи не нужны
            if (serverType == "Obsidian")
            {
                // Obsidian always stores an empty patch list, whatever boxes are checked.
                SettingsManager.Set("Patches", "");
                Console.WriteLine("💾 Для Obsidian патчи не применяются, очищаем список патчей.");
                return;
            }

            List<string> selected = new List<string>();
            foreach (CheckBox cb in GetAllControls(this).OfType<CheckBox>())
            {
                // Проверяем, является ли элемент патчем по тэгу
                if (cb.Tag?.ToString() == "patch" && cb.Checked)
                {
                    // Replace removes every "cb" in the name, so cbHDMap gives "HDMap", cbRIMUI
                    // gives "RIMUI" and cbDirectX9 gives "DirectX9"; ApplyPatchSelections rebuilds
                    // names the same way to read them back.
                    selected.Add(cb.Name.Replace("cb", ""));
                }
            }

            // Сохраняем технический формат (без пробелов) для игры
            if (cbRIMUI.Checked)
            {
                // Если галочка стоит И выбран вариант из списка
                if (comboRIMUI.SelectedItem != null)
                {
                    // Example: "RimUI Choco Top" is saved as "RimUIChocoTop" next to "RIMUI",
                    // giving for instance "RIMUI,RimUIChocoTop".
                    string displayName = comboRIMUI.SelectedItem.ToString();
                    if (rimuiDisplayToTechnical.ContainsKey(displayName))
                    {
                        selected.Add(rimuiDisplayToTechnical[displayName]);
                        Console.WriteLine("💾 Сохраняем RimUI: " + rimuiDisplayToTechnical[displayName]);
                    }
                }
                else
                {
                    // Если галочка стоит, но вариант НЕ выбран - вариант не добавляем
                    Console.WriteLine("💾 RimUI галочка стоит, но вариант не выбран - не сохраняем");
                }
            }
            // An empty selection stores an empty string, which later splits into no entries.
            string patchString = string.Join(",", selected);
            SettingsManager.Set("Patches", patchString);
        }

        /// <summary>
        /// Reads Patches back from SettingsManager: each tagged checkbox is checked only if its
        /// name without "cb" is in the list, ignoring case, and then the RimUI box and combo are
        /// set from any stored variant.
        /// </summary>
        private void ApplyPatchSelections()
        {
            string[] selectedPatches = SettingsManager.Get("Patches", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            // Применяем обычные патчи
            foreach (CheckBox cb in GetAllControls(this).OfType<CheckBox>())
            {
                if (cb.Tag?.ToString() == "patch")
                {
                    string name = cb.Name.Replace("cb", "");
                    cb.Checked = selectedPatches.Contains(name, StringComparer.OrdinalIgnoreCase);
                }
            }

            // Особо обрабатываем RimUI
            string anyRimUI = selectedPatches.FirstOrDefault(p => p.StartsWith("RimUI", StringComparison.OrdinalIgnoreCase) && !p.Equals("RIMUI", StringComparison.OrdinalIgnoreCase));
            Console.WriteLine("🔍 ApplyPatchSelections - все патчи: " + string.Join(", ", selectedPatches));
            Console.WriteLine("🔍 ApplyPatchSelections - найден конкретный RimUI: " + anyRimUI);

            // Only variants known to the reverse map select a combo item; an unknown name such as
            // "RimUIGreen" falls to the else branch.
            if (anyRimUI != null && rimuiTechnicalToDisplay.ContainsKey(anyRimUI))
            {
                cbRIMUI.Checked = true;
                string displayName = rimuiTechnicalToDisplay[anyRimUI];
                Console.WriteLine("🔍 ApplyPatchSelections - ищем: " + displayName);

                // Сбрасываем выбор перед поиском
                comboRIMUI.SelectedIndex = -1;

                bool found = false;
                for (int i = 0; i < comboRIMUI.Items.Count; i++)
                {
                    string item = comboRIMUI.Items[i].ToString();
                    if (string.Equals(item, displayName, StringComparison.OrdinalIgnoreCase))
                    {
                        Console.WriteLine($"✅ ApplyPatchSelections - найдено на индексе: {i}");
                        comboRIMUI.SelectedIndex = i;
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    Console.WriteLine("❌ ApplyPatchSelections - не найдено: " + displayName);
                }
            }
            else
            {
                // Without a known variant, the RimUI box follows only the plain "RIMUI" entry.
                bool hasRimUIOnly = selectedPatches.Any(p => p.Equals("RIMUI", StringComparison.OrdinalIgnoreCase));
                cbRIMUI.Checked = hasRimUIOnly;
                comboRIMUI.SelectedIndex = -1; // Сбрасываем выбор если только общий RIMUI
                Console.WriteLine("🔍 ApplyPatchSelections - найден только общий RIMUI или ничего");
            }
        }



        // Рекурсивно перебираем все элементы управления
        private IEnumerable<Control> GetAllControls(Control parent)
        {
            // Yields depth-first: each control comes before its own children, so boxes inside a
            // GroupBox are returned right after that GroupBox.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control c in GetAllControls(child))
                    yield return c;
            }
        }

        /// <summary>
        /// Paints each tooltip as black Segoe UI 9 text on white, with a one-pixel black border.
        /// </summary>
        private void DescriptionOfPathes_Draw(object sender, DrawToolTipEventArgs e)
        {
            using (Font font = new Font("Segoe UI", 9))
            using (Brush backgroundBrush = new SolidBrush(Color.White))
            using (Brush textBrush = new SolidBrush(Color.Black))
            using (Pen borderPen = new Pen(Color.Black))
            {
                e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
                // Width and height are reduced by one because DrawRectangle extends one pixel past
                // the given size; without this the right and bottom edges would fall outside
                // e.Bounds.
                e.Graphics.DrawRectangle(borderPen, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);

                // Insets the text 6 px left and right and 4 px top and bottom; for a 200x40
                // tooltip at (0,0) the text area is 188x32 starting at (6,4).
                Rectangle textBounds = new Rectangle(e.Bounds.X + 6, e.Bounds.Y + 4, e.Bounds.Width - 12, e.Bounds.Height - 8);
                e.Graphics.DrawString(e.ToolTipText, font, textBrush, textBounds);
            }
        }

        /// <summary>
        /// Stores server and network, checks the resolution and the RimUI choice, then stores
        /// resolution and patches, saves, refreshes the client URL, may remove dxvk files and
        /// closes. A failed check returns before SettingsManager.Save and keeps the form open.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Сохраняем выбранный сервер
            string selectedServer = "";
            // When no server radio is checked, selectedServer stays empty and the stored Server
            // value is not changed.
            if (rbClassic.Checked)
            {
                SettingsManager.Set("Server", "Chronicle1x1");
                selectedServer = "Chronicle1x1";
            }
            if (rbRemaster.Checked)
            {
                SettingsManager.Set("Server", "Chronicle1x10");
                selectedServer = "Chronicle1x10";
            }
            if (rbObsidian.Checked)
            {
                SettingsManager.Set("Server", "Obsidian");
                selectedServer = "Obsidian";
            }
            Console.WriteLine($"💾 Выбранный сервер: {selectedServer}");

            // If neither network radio is checked, the stored Network value is not changed.
            if (rbStandard.Checked) SettingsManager.Set("Network", "Standard");
            if (rbVPN.Checked) SettingsManager.Set("Network", "RadminVPN");

            bool isCustom = cbCustomResolution.Checked;
            // Stored as "true" or "false", the same text SettingsForm_Load compares against.
            SettingsManager.Set("CustomResolution", isCustom.ToString().ToLower());

            string finalResolution;

            if (isCustom)
            {
                string width = txtWidth.Text.Trim();
                string height = txtHeight.Text.Trim();

                // Проверка на формат типа 1280x720 (кол-во цифр от 3 до 5)
                if (!Regex.IsMatch(width + "x" + height, @"^\d{3,5}x\d{3,5}$"))
                {
                    // Each side needs 3 to 5 digits: "1280" and "720" pass as "1280x720", while
                    // "800" and "60" fail, as does an empty box.
                    MessageBox.Show(msgResolutionInvalid, msgInvalidInputTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                finalResolution = width + "x" + height;
            }
            else
            {
                if (comboResolution.SelectedItem == null)
                {
                    MessageBox.Show(msgResolutionMissing, msgErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                finalResolution = comboResolution.SelectedItem.ToString();
            }

            // Проверяем RIMUI только если сервер НЕ Obsidian
            if (selectedServer != "Obsidian" && cbRIMUI.Checked)
            {
                // A ticked RimUI box with no combo choice blocks saving unless the server is
                // Obsidian, whose patch list is cleared anyway.
                if (comboRIMUI.SelectedItem == null || string.IsNullOrWhiteSpace(comboRIMUI.SelectedItem.ToString()))
                {
                    MessageBox.Show(msgRimuiRequired, msgRimuiTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            SettingsManager.Set("Resolution", finalResolution);
            // Gets the server chosen in this click, so an Obsidian selection clears the patch list
            // in this same save.
            SaveSelectedPatchesList(selectedServer);

            SettingsManager.Save();
            // Called only after SettingsManager.Save, so it runs after the new values have been
            // saved.
            Main.UpdateClientUrl();

            // Если DirectX9 выключен, удаляем файлы dxvk
            if (!cbDirectX9.Checked)
            {
                // The four files are looked for in the "system" folder under the application's
                // startup directory.
                string systemPath = Path.Combine(Application.StartupPath, "system");
                string[] dxvkFiles = new[] { "d3d8.dll", "d3d9.dll", "dxgi.dll", "dxvk.conf" };

                foreach (var file in dxvkFiles)
                {
                    string filePath = Path.Combine(systemPath, file);
                    // Each file has its own try, so one failed delete is logged and the rest are
                    // still tried.
                    try
                    {
                        if (File.Exists(filePath))
                        {
                            File.Delete(filePath);
                            Console.WriteLine($"🗑️ Удалён файл: {filePath}");
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"⚠️ Ошибка при удалении {file}: {ex.Message}");
                    }
                }
            }

            // Reached only after all checks pass; the validation branches return earlier and leave
            // the form open.
            Close();
        }


        private void settingCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the highlighted close image while the pointer is over the button; MouseLeave
        /// restores the normal image.
        /// </summary>
        private void settingCloseButton_MouseMove(object sender, MouseEventArgs e)
        {
            closeButton.Image = Resources.close_act;
        }

        private void settingCloseButton_MouseLeave(object sender, EventArgs e)
        {
            closeButton.Image = Resources.close;
        }

        /// <summary>
        /// Only one resolution input is usable at a time: the preset list, or the width and height
        /// boxes.
        /// </summary>
        private void cbCustomResolution_CheckedChanged(object sender, EventArgs e)
        {
            bool custom = cbCustomResolution.Checked;
            comboResolution.Enabled = !custom;
            txtWidth.Enabled = custom;
            txtHeight.Enabled = custom;
        }

        /// <summary>
        /// Left empty on purpose, so unticking RimUI keeps the combo choice.
        /// </summary>
        private void cbRIMUI_CheckedChanged(object sender, EventArgs e)
        {
            // Изменение состояния не должно сбрасывать выбор в комбобоксе
            // Пользователь может выбрать вариант до или после установки галочки
        }
        private void cbHDTexture_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbRUSLanguagePatch_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbILTexturePatch_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbGameRadio_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbNudePatch_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbBigFont_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbHDMap_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbHDMapandBigFont_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbLobbyAntharas_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbTownMusicOnly_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picking any variant ticks RimUI, so the user only has to choose from the list.
        /// </summary>
        private void comboRIMUI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Автоматически ставим галочку когда выбираем RIMUI
            cbRIMUI.Checked = true;
        }
    }
}
