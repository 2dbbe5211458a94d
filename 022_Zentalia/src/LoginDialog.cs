/*
 * Asks for a user name and password in a fixed-size dialog whose Login button calls the static
 * SignIn. A null result closes the dialog with OK, and any other result is shown as a warning.
 * SignIn checks the inputs and calls LocprivaViable.GetLinksToServer. It then posts the
 * credentials with the client id and secret, and stores the answer, a new session id and the
 * socket client on ShareAPI.Instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RestSharp;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia
{
    /// <summary>
    /// User name and password; OK signs in at the security server and keeps the answer in
    /// ShareAPI.Instance.AuthorizedUser. A failure shows the message and lets the user try again.
    /// </summary>
    public class LoginDialog : Form
    {
        private readonly TextBox _txtUser = new TextBox { Location = new Point(100, 15), Width = 180 };
        private readonly TextBox _txtPassword = new TextBox { Location = new Point(100, 45), Width = 180, UseSystemPasswordChar = true };

        public LoginDialog()
        {
            Text = "Zentalia";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 115);
            var btnLogin = new Button { Text = "Login", Location = new Point(124, 78) };
            var btnCancel = new Button { Text = "Cancel", Location = new Point(205, 78), DialogResult = DialogResult.Cancel };
            btnLogin.Click += (s, e) =>
            {
                var error = SignIn(_txtUser.Text, _txtPassword.Text);
                // Setting DialogResult closes a modal form, so only a successful sign-in ends the
                // dialog; after an error the typed values stay for another try.
                if (error == null) DialogResult = DialogResult.OK;
                else MessageBox.Show(this, error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "User name", Location = new Point(12, 18), AutoSize = true }, _txtUser,
                new Label { Text = "Password", Location = new Point(12, 48), AutoSize = true }, _txtPassword,
                btnLogin, btnCancel
            });
            // Enter runs Login, and Escape runs Cancel, whose DialogResult closes the dialog
            // without signing in.
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Returns null once signed in, else the message to show.
        /// </summary>
        public static string SignIn(string userName, string password)
        {
            // A user name of only spaces is refused, but a password of spaces is sent on, because
            // the password is only checked for being empty.
            if (string.IsNullOrWhiteSpace(userName) || string.IsNullOrEmpty(password))
                return "Enter the user name and the password.";
            try
            {
                LocprivaViable.GetLinksToServer();
                var request = new RestRequest("security/authorize", Method.POST);
                request.AddJsonBody(new AuthenticateModel
                {
                    Username = userName,
                    Password = password,
                    ClientId = LocprivaViable.ClientId,
                    Secret = LocprivaViable.ClientSecret
                });
                ShareAPI.Instance.AuthorizedUser = ShareSecurityAPI.Instance.ExecuteRequest<AuthorizeModel>(request);
                ShareAPI.Instance.SessionId = Guid.NewGuid();
                // The session's Socket.IO client (progress of billing runs and plans), on the address the settings gave.
                ShareAPI.Instance.Socket = SocketClient.Instance;
                return null;
            }
            catch (Exception ex)
            {
                // Any exception thrown while signing in comes back as its message instead of
                // propagating, so callers only test for null.
                return ex.Message;
            }
        }
    }
}
