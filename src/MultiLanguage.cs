/*
 * Localizes Windows Forms from the "Language" app setting by loading Languages/<lang>.xml into a
 * table of control names and display texts. LoadLanguage is the entry point: it reads the setting,
 * calls ReadXML with the form's Name, and writes text into each top-level control. Panels are
 * handled by GetSetSubControls, which also sets DataGridView column headers from the same table.
 * SetDefaultLanguage saves the setting to the exe config so that later reads see it.
 */
using System.Collections;
using System.Configuration;
using System.Windows.Forms;
using System.Xml;

namespace Luxmeter_GM1020_Desktop
{
    static class MultiLanguage
    {
        /// <summary>
        /// Get Language Setup Mode
        /// </summary>
        public static string GetDefaultLanguage()
        {
            return ConfigurationManager.AppSettings["Language"];
        }

        /// <summary>
        /// Set Language Setup Mode
        /// </summary>
        public static bool SetDefaultLanguage(string lang)
        {
            try
            {
                //Set language
                Configuration configurationSet = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // The "Language" key must already exist; if it is missing, the indexer yields
                // null, the assignment throws, and the method returns false.
                configurationSet.AppSettings.Settings["Language"].Value = lang;
                configurationSet.Save();
                // Without this refresh, AppSettings keeps its cached value, and GetDefaultLanguage
                // would still return the old language.
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch
            {
                return false;
            }
            
            return true;
        } 

        /// <summary>
        /// Read Languages Config file
        /// </summary>
        public static bool LoadLanguage(Form form)
        {
            string language;
            Hashtable hashText;
            Control.ControlCollection controlCollection;
            try
            {
                language = GetDefaultLanguage();

                //Get Xml files
                hashText = ReadXML(form.Name, language);

                controlCollection = form.Controls;

                foreach (Control control in controlCollection)
                {
                    // Only an exact Panel type counts, so subclasses are handled as plain
                    // controls. Only a panel's direct children are processed, and panels nested
                    // inside it just get their Text set.
                    if (control.GetType() == typeof(Panel))
                    {
                        GetSetSubControls(control.Controls, hashText);
                    }
                    else
                    {
                        // A control name missing from the table yields null from the Hashtable
                        // indexer.
                        control.Text = (string)hashText[control.Name];
                    }
                }

                //Set form title
                form.Text = (string)hashText[form.Name];
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Read Xml file to Hashtable
        /// </summary>
        public static Hashtable ReadXML(string frmName, string lang)
        {
            Hashtable hashText;
            XmlReader reader = null;
            XmlDocument doc;
            XmlNode rootNode;
            XmlNodeList nodeList;
            XmlNode name;
            XmlNode text;

            try
            {
                hashText = new Hashtable();

                reader = new XmlTextReader("Languages/" + lang + ".xml") { XmlResolver = null };

                doc = new XmlDocument();
                doc.XmlResolver = null;

                doc.Load(reader);

                rootNode = doc.DocumentElement;

                // Name is a child element of Form, while name and text are attributes of Control.
                // For example, frmName "FormMain" gives "Form[Name='FormMain']/Controls/Control".
                nodeList = rootNode.SelectNodes("Form[Name='" + frmName + "']/Controls/Control");

                foreach (XmlNode node in nodeList)
                {
                    name = node.SelectSingleNode("@name");
                    text = node.SelectSingleNode("@text");

                    // A duplicate name makes Add throw, and a missing attribute causes a null
                    // dereference. Both are rethrown below, so LoadLanguage returns false.
                    hashText.Add(name.InnerText, text.InnerText);
                }

                reader.Close();

                return hashText;
            }
            catch
            {
                // This releases the file before rethrowing, since the success path's Close is
                // skipped on failure.
                if (reader != null)
                {
                    reader.Close();
                }
                throw;
            }
        }

        /// <summary>
        /// Get Set Sub Controls
        /// </summary>
        public static void GetSetSubControls(Control.ControlCollection controls, Hashtable hashText)
        {
            try
            {
                foreach (Control control in controls)
                {
                    // LxLedControl instances are skipped and keep their current Text.
                    if (control.GetType() != typeof(LxControl.LxLedControl))
                    {
                        if (control.GetType() == typeof(DataGridView))
                        {
                            GetSetDataGridViewColumn((DataGridView)control, hashText);
                        }
                        else
                        {
                            control.Text = (string)hashText[control.Name];
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get Set DataGridView column
        /// </summary>
        private static void GetSetDataGridViewColumn(DataGridView dataGridView, Hashtable hashHeaderText)
        {
            foreach (DataGridViewColumn dataGridViewColumn in dataGridView.Columns)
            {
                // Column Names share the same key space as the control names in the form's table.
                dataGridViewColumn.HeaderText = (string)hashHeaderText[dataGridViewColumn.Name];
            }
        }
    }
}
