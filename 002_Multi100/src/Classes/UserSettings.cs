/*
 * Restores and stores a form's location, size and docked state in the application settings, in a
 * collection keyed by the form's type and Name. Loading does nothing until saving has created the
 * collection and an entry for that key; saving creates both on first use and persists immediately.
 * A maximized state is represented by Dock set to Fill, not by WindowState.
 */
using System;
using System.Windows.Forms;
using Pro.UserSettings;

namespace Multi_100.Classes
{
    /// <summary>
    /// Description résumée de UserSettings.
    /// </summary>
    public static class UserSettings
    {
        #region General Methods

        /// <summary>
        /// Charge les paramêtres utilisateur pour une fenêtre
        /// </summary>
        /// <param name="form">Formulaire</param>
        public static void LoadFormUserSettings(Form form)
        {
            if (Properties.Settings.Default.FormsSettings != null)
            {
                string key = GetFormKey(form);
                FormUserSettings formUserSettings = new FormUserSettings(key);

                // The lookup uses a new entry carrying only the key, so a match depends on how the
                // collection compares entries. The stored entry is then fetched by key.
                if (Properties.Settings.Default.FormsSettings.Contains(formUserSettings))
                {
                    formUserSettings = Properties.Settings.Default.FormsSettings[key];

                    // An empty Point is (0, 0), so a form saved at the top-left corner keeps its
                    // default position on load.
                    if (!formUserSettings.Location.IsEmpty)
                    {
                        form.Location = formUserSettings.Location;
                    }

                    if (!formUserSettings.Size.IsEmpty)
                    {
                        // Size is restored only for resizable border styles, so fixed-size forms
                        // keep their own size.
                        switch (form.FormBorderStyle)
                        {
                            case FormBorderStyle.Sizable:
                            case FormBorderStyle.SizableToolWindow:
                                form.Size = formUserSettings.Size;
                                break;
                        }
                    }

                    // Dock is set from the saved flag on every load, which also undocks a form
                    // whose entry was saved as not maximized.
                    form.Dock = formUserSettings.Maximized ? DockStyle.Fill : DockStyle.None;
                }
            }
        }

        /// <summary>
        /// Sauvegarde les paramêtres utilisateur pour une fenêtre
        /// </summary>
        /// <param name="form">Formulaire</param>
        public static void SaveFormUserSettings(Form form)
        {
            if (Properties.Settings.Default.FormsSettings == null)
            {
                Properties.Settings.Default.FormsSettings = new FormUserSettingsCollection();
            }

            string key = GetFormKey(form);

            FormUserSettings formUserSettings = new FormUserSettings(key);

            if (Properties.Settings.Default.FormsSettings.Contains(formUserSettings))
            {
                formUserSettings = Properties.Settings.Default.FormsSettings[key];
            }
            else
            {
                Properties.Settings.Default.FormsSettings.Add(formUserSettings);
            }

            // Sauvegarde de la position et l'état de la fenêtre
            if (form.Dock == DockStyle.None && form.WindowState != FormWindowState.Minimized)
            {
                if (!form.Location.IsEmpty)
                {
                    formUserSettings.Location = form.Location;
                }

                if (!form.Size.IsEmpty)
                {
                    formUserSettings.Size = form.Size;
                }
            }

            // The flag follows only the Dock state, not WindowState.
            formUserSettings.Maximized = form.Dock == DockStyle.Fill;

            // Save persists all application settings, not only this entry.
            Properties.Settings.Default.Save();
        }

        #endregion General Methods

        #region Private Methods

        /// <summary>
        /// Renvoi la clé unique d'un formulaire
        /// </summary>
        /// <param name="form">Formulaire</param>
        /// <returns>La clé du formulaire</returns>
        private static string GetFormKey(Form form)
        {
            // Two forms of the same class with the same Name share one settings entry.
            return form.GetType().ToString() + "." + form.Name;
        }

        #endregion Private Methods
    }
}
