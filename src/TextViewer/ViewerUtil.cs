/*
 * Static helpers for the viewer: the application and help folder paths, a readable license status
 * line built from Licenser, one shared ErrorLog, and two routines that save text to a file the
 * user picks. Both save routines check their input first and report problems through the supplied
 * handler, returning false. They propose a default file name from the persisted SaveFileIdentity
 * counter and write the text. They then increment and store that counter so the next proposal
 * differs. Cancelling the dialog returns false without calling the handler.
 */
using Gartalia.DOMUtils;
using Gartalia.TextDOM;
using Gartalia.TextViewer.Properties;
using System;
using System.IO;
using System.Windows.Forms;

namespace Gartalia.TextViewer
{
	public static class ViewerUtil
	{
        /// <summary>Получение каталога приложения.</summary>
        public static string  ExePath  { get {  return Application.StartupPath; } }

        /// <summary>Получение каталога информации.</summary>
        public static string HelpPath  { get 
            {
                  // Path.Combine appends the "help" folder name to the startup folder, inserting a
                  // separator only when one is needed.
                  return Path.Combine(ExePath, "help"); 
             } 
        }


        /// <summary>Получение информации о лицензии</summary>
        public static string LicenseInfo
		{
			get
			{
                // Status is read once, so the switch and the later LicenseInfo lookup work from a
                // single status value.
                LicenseStatus status = Licenser.Status;

				// Stays empty for Unchecked and any value not listed, because the switch has no
				// default branch.
				string info = "";

				switch (status)
				{
					case LicenseStatus.Error:
						info = "Registration error. Please re-register";
						break;

					case LicenseStatus.Expired:
						info = "Expired";
						break;

					case LicenseStatus.Registered:
						info = "Registered";

                        // LicenseInfo is nullable; without a value the text is just "Registered",
                        // otherwise it becomes "Registered to <name>. License Type: Business" for
                        // a Business license.
                        LicenseInformation? li = Licenser.LicenseInfo;
                        if (li != null)
						{
							info += " to " + li.Value.UserName + ". License Type: " + li.Value.License.ToString();
						}
						break;

					case LicenseStatus.Unregistered:
						info = "Unregistered";
						break;
				}

				return info;
			}
		}


        #region Helper Methods


        /// <summary>
        /// Created once when the class is first used, and shared by every caller through this
        /// public static field.
        /// </summary>
        public static ErrorLog errorLog = new ErrorLog();

        /// <summary>
	    /// Сохраняет выделенную часть содержания данного атомарного данных в файл. Используется SaveFileDialog.ShowDialog() 
	    /// для получения имени файла и пути.
	    /// </summary>
        public static bool SaveNodeToFile(TextNode a_node, TextEventHandler handler)
        {
            // The handler is called without a null check, so callers must always pass one; here
            // the event's sender is null.
            if (a_node == null)
            {
                handler(a_node, new TextEventArgs(
                    new TextException(a_node, "Cannot save selection to file for this node. Node is null"), SeverityType.Error));
                return false;
            }

            String content = a_node.Content;
            // Empty content is rejected before any dialog is shown, so the counter is untouched.
            if (content.Length == 0)
            {
                handler(a_node, new TextEventArgs(
                    new TextException(a_node, "Cannot save selection to file for this node. Size of content associated with this node is 0."), 
                    SeverityType.Error));
                return false;
            }

            // The counter is read before the dialog; a stored value of 7 proposes fragment7.txt.
            Int64 saveIdentity = global::Gartalia.TextViewer.Properties.Settings.Default.SaveFileIdentity;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "Save " + content.Length.ToString() + " selected chars to file";
                dlg.FileName = @"fragment" + saveIdentity.ToString() + ".txt";

                // Any result other than OK returns false silently through the else branch.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        String fileName = dlg.FileName;
                        using (StreamWriter sw = new StreamWriter(fileName))
                        {
                            if (sw is null)
                            {
                                handler(a_node, new TextEventArgs(
                                    new TextException(a_node, "Cannot open file " + fileName + " for writing"), SeverityType.Error));
                               
                                return false;
                            }
                            // The counter advances only after a successful write, so a failed or
                            // cancelled save offers the same default name next time.
                            sw.Write(content);
                            sw.Close();
                            // Идентификатор сохранения файлов
                            global::Gartalia.TextViewer.Properties.Settings.Default.SaveFileIdentity = saveIdentity + 1;
                            // update settings to the saved value next time the program is executed
                            global::Gartalia.TextViewer.Properties.Settings.Default.Save();
                        }
                    }
                    catch (Exception e)
                    {
                        // Exceptions from creating or writing the file, or from saving settings,
                        // become an Error event, and false is returned.
                        handler(a_node, new TextEventArgs(new TextException(a_node, "Cannot save selection to file: " + e.Message), SeverityType.Error));
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Сохраняет выделенную хранилище в файл. Используется SaveFileDialog.ShowDialog() 
        /// для получения имени файла и пути
        /// </summary>
        public static bool SaveDataToFile(TextNode a_node, String storage, Int64 SelectionStart, Int64 SelectionLength, TextEventHandler handler)
        {
            // The end of the selection must not pass the end of storage: with length 10, start 4
            // and length 6, the end is 10 and passes, while length 7 fails.
            if (storage.Length < SelectionStart + SelectionLength)
            {
                handler(a_node, new TextEventArgs(
                    new TextException(a_node, "Cannot save selection to file for this node. Size of content associated with root node is too small."), 
                    SeverityType.Error));
                return false;
            }

            Int64 saveIdentity = global::Gartalia.TextViewer.Properties.Settings.Default.SaveFileIdentity;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "Save " + SelectionLength.ToString() + " selected chars to file";
                dlg.FileName = @"fragment" + saveIdentity.ToString() + ".txt";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        String fileName = dlg.FileName;
                        using (StreamWriter sw = new StreamWriter(fileName))
                        {
                            if (sw is null)
                            {
                                handler(a_node, new TextEventArgs(
                                    new TextException(a_node, "Cannot open file " + fileName + " for writing"), SeverityType.Error));
                                return false;
                            }
                            // The values are cast to int for Substring; an out-of-range start or
                            // length throws here and is reported by the catch below.
                            String selected = storage.Substring((int) SelectionStart, (int) SelectionLength);
                                sw.Write(selected);
                            sw.Close();

                            // The same counter rule as in SaveNodeToFile applies: it is
                            // incremented and persisted only after the selection has been written.
                            global::Gartalia.TextViewer.Properties.Settings.Default.SaveFileIdentity = saveIdentity + 1;
                            global::Gartalia.TextViewer.Properties.Settings.Default.Save();
                        }
                    }
                    catch (Exception e)
                    {
                        handler(a_node, new TextEventArgs(new TextException(a_node, "Cannot save selection to file: " + e.Message), SeverityType.Error));
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            // Reached only when the user confirmed the dialog and both the write and the settings
            // save completed.
            return true;
        }
        #endregion
    }
}
