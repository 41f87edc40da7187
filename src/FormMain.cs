/*
 * Binds the connection settings in app.Config to the form's text boxes and runs the service and
 * database actions from the side-panel links. Loading copies each setting into its box; after
 * that, every text change writes the box back into the config and saves it at once. The Validate,
 * Upload Now and Synchronize AIL links build their helpers from the current config at click time,
 * so edits apply without a restart, and show ApplicationException messages in a dialog.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace UploadData
{
    public partial class FormMain : Form
    {
        private readonly App app;

        public FormMain()
        {
            InitializeComponent();

            app = new App();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The designer text of the progress label is cleared before any upload writes to it.
            LabelProgress.Text = "";
            // An assignment that changes a box's text fires its TextChanged handler, which writes
            // the same value back and calls app.Save, so loading can save up to six times.
            textBoxCustomerCode.Text = app.Config.CustomerCode;
            textBoxServer.Text = app.Config.Server;
            textBoxDatabase.Text = app.Config.Database;
            textBoxUser.Text = app.Config.Username;
            textBoxPassword.Text = app.Config.Password;
            textBoxDestinationDatabase.Text = app.Config.DestinationDatabase;

            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            // The label text starts as the format string "Version: {0}.{1}.{2}"; assembly version
            // 2.4.17 gives "Version: 2.4.17". The placeholders are then gone, so a second run
            // leaves the text unchanged.
            labelVersion.Text = string.Format(CultureInfo.CurrentCulture, labelVersion.Text, version.Major, version.Minor, version.Build);
        }

        /// <summary>
        /// Every keystroke saves the whole config; the other five handlers do the same for their
        /// own field.
        /// </summary>
        private void TextBoxCustomerCode_TextChanged(object sender, EventArgs e)
        {
            app.Config.CustomerCode = textBoxCustomerCode.Text;
            app.Save();
        }

        private void TextBoxServer_TextChanged(object sender, EventArgs e)
        {
            app.Config.Server = textBoxServer.Text;
            app.Save();
        }

        private void TextBoxDatabase_TextChanged(object sender, EventArgs e)
        {
            app.Config.Database = textBoxDatabase.Text;
            app.Save();
        }

        private void TextBoxUser_TextChanged(object sender, EventArgs e)
        {
            app.Config.Username = textBoxUser.Text;
            app.Save();
        }

        private void TextBoxPassword_TextChanged(object sender, EventArgs e)
        {
            app.Config.Password = textBoxPassword.Text;
            app.Save();
        }

        private void TextBoxDestinationDatabase_TextChanged(object sender, EventArgs e)
        {
            app.Config.DestinationDatabase = textBoxDestinationDatabase.Text;
            app.Save();
        }

        /// <summary>
        /// Runs two checks in order, the customer code against the service and then the database
        /// connection; only ApplicationException is caught around the first, so the database test
        /// still runs after a failed service call.
        /// </summary>
        private void LinkLabelValidateCustomerCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RestClient client = new RestClient(app.Config);
            try
            {
                string response = client.MakeApiRequest("ValidateCustomer", null);
                ValidateResponse validateResponse = new ValidateResponse(response);
                if (validateResponse.Result.IsValid)
                {
                    MessageBox.Show("Customer code is valid.", "Validate Customer Code", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Invalid customer code." + Environment.NewLine + validateResponse.Result.Error, "Validate Customer Code", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show(ex.Message, "Validate Customer Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Database database = new Database(app.Config);
            // Test reports failures as text; a null or empty string counts as success.
            string errors = database.Test();
            if (string.IsNullOrEmpty(errors))
            {
                MessageBox.Show("Database connection successful.", "Test Database", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Database connection failed." + Environment.NewLine + errors, "Test Database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void LinkLabelUploadNow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The progress label is passed so Upload can report on the form; the command-line run
            // passes null instead.
            Upload upload = new Upload(app.Config, LabelProgress);
            try
            {
                // Runs inside the click handler; only ApplicationException becomes a dialog, and
                // any other exception leaves the handler.
                upload.Begin();
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show(ex.Message, "Upload Now", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LinkLabelSynchronizeAil_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Upload upload = new Upload(app.Config, LabelProgress);
            try
            {
                upload.SynchronizeAil();
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show(ex.Message, "Synchronize AIL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
