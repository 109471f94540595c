/*
 * Builds the sign-in panel and its toolbar button, and turns authentication answers into the main
 * window's profile and a one-line status message. A click tries the local check, then config.ini,
 * then the integration through the shared Auth object. Answers arrive through Auth's AuthEvent,
 * which auth_AuthEvent handles by setting frmStart.UserProfile and the message. The answered flag
 * is cleared before each attempt and set by that handler, so the click can tell whether the
 * integration call produced any answer. setFormStart must be called before any answer arrives for
 * profile changes to reach the main window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CalnoVio.Gui.ConfigForms
{
    /// <summary>
    /// Panel de autenticacion: administrador local, usuario de config.ini o usuario de la
    /// integracion a traves del servicio. Cada rol ve los paneles que le corresponden.
    /// </summary>
    public class FormConfigLogin : VConfigForm
    {
        private ToolStripButton btn = new ToolStripButton();
        private FrmStart frmStart;
        /// <summary>
        /// Cleared by btnLogin_Click before each attempt and set by auth_AuthEvent; because the
        /// handler runs on the click's own thread during IntegrationAuth, it is already true when
        /// the click checks it.
        /// </summary>
        private bool answered;

        private TextBox txtUser = new TextBox();
        private TextBox txtPassword = new TextBox();
        private Button btnLogin = new Button();
        private Button btnLogout = new Button();
        private TextBox txtMessageVisor = new TextBox();
        private PictureBox pictureStatusButton = new PictureBox();

        public override ToolStripButton Button { get { return btn; } }

        public FormConfigLogin()
        {
            this.Name = "FormConfigLogin";
            this.Size = new Size(683, 560);

            Label lblUser = new Label() { Text = "Usuario", Location = new Point(40, 90), Size = new Size(90, 20) };
            Label lblPassword = new Label() { Text = "Contraseña", Location = new Point(40, 120), Size = new Size(90, 20) };
            this.txtUser.Name = "txtUser";
            this.txtUser.Location = new Point(140, 87);
            this.txtUser.Size = new Size(180, 20);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Location = new Point(140, 117);
            this.txtPassword.Size = new Size(180, 20);
            // Masks the typed characters; the text itself is read unchanged by btnLogin_Click.
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyUp += new KeyEventHandler(this.txtPassword_KeyUp);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Text = "Entrar";
            this.btnLogin.Location = new Point(140, 150);
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Text = "Salir";
            this.btnLogout.Location = new Point(245, 150);
            this.btnLogout.Click += new EventHandler(this.btnLogout_Click);
            this.pictureStatusButton.Location = new Point(10, 15);
            this.pictureStatusButton.Size = new Size(24, 24);
            this.txtMessageVisor.Name = "txtMessageVisor";
            this.txtMessageVisor.BorderStyle = BorderStyle.None;
            this.txtMessageVisor.BackColor = SystemColors.Control;
            this.txtMessageVisor.Location = new Point(40, 15);
            this.txtMessageVisor.Size = new Size(500, 54);
            this.txtMessageVisor.Multiline = true;
            this.txtMessageVisor.ReadOnly = true;
            this.Controls.AddRange(new Control[] { lblUser, lblPassword, txtUser, txtPassword, btnLogin, btnLogout, pictureStatusButton, txtMessageVisor });

            btn.Image = Properties.Resources.configure;
            btn.Name = "btnFormConfigLogin";
            btn.Text = "Autenticación";
            btn.ToolTipText = "Autenticarse para ver los paneles de configuración";
            btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            btn.Padding = new Padding(0, 2, 0, 2);

            // Subscribed once per form instance to the object Auth.factory returns, so every later
            // login or logout answer from that object reaches this panel.
            Auth.factory().AuthEvent += new Auth.AuthEventHandler(this.auth_AuthEvent);
        }

        internal void setFormStart(FrmStart frmStart)
        {
            this.frmStart = frmStart;
        }

        public override bool AvailableFor(string profile)
        {
            // The sign-in panel stays visible for every profile, including "default", so a
            // signed-out user can always reach it.
            return true;
        }

        private void txtPassword_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the password box submits the form; the KeyEventArgs is passed on as plain
            // EventArgs.
            if (e.KeyCode == Keys.Return) btnLogin_Click(sender, e);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string username = txtUser.Text;
            string password = txtPassword.Text;
            Auth auth = Auth.factory();
            answered = false;
            // The short-circuit tries the local check first and stops at the first true result, so
            // a true result ends the click before the service is asked and before the answered
            // check.
            if (auth.LocalAuth(username, password) || auth.ConfigIniAuth(username, password)) return;

            // On this thread, as the other two: the main window switches its panels on the answer.
            auth.IntegrationAuth(username, password);
            // Still false means no AuthEvent came back during IntegrationAuth, which is reported
            // as a service failure rather than as a wrong password.
            if (!answered)
            {
                showMessageVisor("", "No fue posible autenticar con el servicio", txtMessageVisor, "ERROR", pictureStatusButton);
            }
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            Auth.factory().LogOut();
        }

        private void auth_AuthEvent(object sender, Dictionary<string, string> data)
        {
            answered = true;
            // Three cases: null means rejected credentials; zero or one entry means a sign-out;
            // two or more entries are a session, and then both "username" and "role_alias" must be
            // present because the indexer throws for a missing key.
            if (data != null && data.Count > 1)
            {
                if (frmStart != null) frmStart.UserProfile = data["role_alias"];
                showMessageVisor("", "Conectado como " + data["username"] + " (" + data["role_alias"] + ")", txtMessageVisor, "INFO", pictureStatusButton);
            }
            else
            {
                // Both rejection and sign-out put the main window back on the "default" profile;
                // only the message text and its ERROR or INFO level differ.
                if (frmStart != null) frmStart.UserProfile = "default";
                showMessageVisor("", data == null ? "Usuario o contraseña incorrectos" : "Sesión cerrada", txtMessageVisor, data == null ? "ERROR" : "INFO", pictureStatusButton);
            }
        }
    }
}
