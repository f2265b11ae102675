/*
 * Shows a dialog for the add-in's trace level, user name and password. The constructor fills the
 * controls from the given configuration when one is passed. Save copies the control values back,
 * creating a configuration if none was given, passes it to ConfigurationManager.Serialize and
 * closes. Cancel closes without writing anything.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MetaVideoEditorEvolved.Helper;

namespace ProviderTelvoLio
{
    /// <summary>
    /// Logique d'interaction pour Option.xaml
    /// </summary>
    public partial class Option : Window
    {
        private ConfigurationAddIn configurationAddIn;
        public Option(ConfigurationAddIn configurationAddIn)
        {
            this.configurationAddIn = configurationAddIn;
            this.InitializeComponent();
            // The choices are the TracerLevel enum names, so a stored TraceLevel set below only
            // matches an item if it equals one of these names.
            this.comboBoxTraceLevel.ItemsSource = Enum.GetNames(typeof(TracerLevel)).ToList();
            if (this.configurationAddIn != null)
            {
                this.comboBoxTraceLevel.Text = this.configurationAddIn.TraceLevel;
                this.userName.Text = this.configurationAddIn.UserName;
                this.passwordBox.Password = this.configurationAddIn.Password;
            }
        }

        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            if (this.configurationAddIn == null)
            {
                // Without a passed configuration, Save still writes settings by starting from a
                // new object.
                this.configurationAddIn = new ConfigurationAddIn();
            }
            this.configurationAddIn.TraceLevel = this.comboBoxTraceLevel.Text;
            this.configurationAddIn.UserName = this.userName.Text;
            this.configurationAddIn.Password = this.passwordBox.Password;
            // All three fields are assigned first so the serialized object reflects the controls.
            ConfigurationManager.Serialize(this.configurationAddIn);
            this.Close();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
