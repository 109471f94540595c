using System;
using System.Windows.Forms;
using CalnoVio.Gui.Properties;

namespace CalnoVio.Gui {
    public class VConfigForm : UserControl {
        private ToolStripButton btn = new ToolStripButton();

        #region [     Public Properties        ]
        /// <summary>
        ///     Genera el boton de la configuracion 
        /// </summary>
        public virtual ToolStripButton Button {
            // Every read reapplies the image and texts to the same single button instance, so
            // callers always get one shared button.
            get {
                btn.Image = Resources.disconnect_icon;				// Imagen del Boton en la barra
                btn.Name = "btnConfigFormDisplayNone";				// Nombre que calificara el boton
                btn.Text = "Configurar Button.Text";				// Texto que apararece en la barra
                btn.ToolTipText = "Configurar Tooltip";				// Del mismo texto del boton
                return btn;

            }
        }
        #endregion

        #region [         Public Methods       ]

        public virtual bool AvailableFor(string profile) {
            switch (profile) {
                case "all":
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Validation if there is an active PCC before opening form 
        /// </summary>
        protected bool isValidPcc(string pcc, TextBox txtMessageVisor) {
            // A code passes only if it contains "PCC" anywhere and has at least 6 characters:
            // "PCC12" fails on length, while "XPCC01" passes. "PCC000" is the one full code
            // rejected by name.
            if(pcc == "PCC000" || pcc == "" || pcc.IndexOf("PCC") < 0 || pcc.Length < 6) {
                showMessageVisor("", "Ingrese un codigo de Dispositivo válido para poder realizar la consulta", txtMessageVisor, "ERROR");
                return false;
            }
            return true;
        }
        /// <summary>
        ///     
        ///     Muestra un mensaje en los campos de mensajes del formulario
        /// 
        /// * Params *
        /// 
        /// pcc:		Dirección del controlador de comunicaciones HCC o Identificador de aplicación 
        /// message:	Mensaje de advertencia, o cualquier Mensaje que se requiera
        /// typeMessage:	Tipo de mensaje (PROC, INFO, ERROR, ADVERT)
        /// 
        /// </summary>
        public void showMessageVisor(string pcc, string message, TextBox txtMessageVisor, string typeMessage = "ERROR", PictureBox pictureStatusButton = null) {
            string pccSender = "";

            // Current use control
            if (pictureStatusButton == null) pictureStatusButton = new PictureBox();

            switch (typeMessage) {
                case "PROC":
                    // Procesando
                    txtMessageVisor.ForeColor = System.Drawing.Color.Green;
                    pictureStatusButton.Image = Resources.icon_loader;
                    break;
                case "INFO":
                    // Informacion
                    txtMessageVisor.ForeColor = System.Drawing.Color.Green;
                    pictureStatusButton.Image = Resources.ok_icon;
                    break;

                case "ERROR":
                    // Error
                    txtMessageVisor.ForeColor = System.Drawing.Color.Red;
                    pictureStatusButton.Image = Resources.fail_icon;
                    break;

                case "ADVERT":
                    // Advertencia
                    txtMessageVisor.ForeColor = System.Drawing.Color.FromArgb(255, 204, 0); // Orange
                    pictureStatusButton.Image = Resources.help_icon;
                    break;

                // Any unknown type is shown green with the loader icon.
                default:
                    // Informacion
                    txtMessageVisor.ForeColor = System.Drawing.Color.Green;
                    pictureStatusButton.Image = Resources.icon_loader;
                    break;
            }
            // Verficiar si hay informacion PCC
            if (pcc != "") pccSender = string.Format(" en el {0}", pcc);

            // The code is appended after the message, e.g. "ERROR: Sin datos  en el PCC001 ".
            HelperControls.UIThread(txtMessageVisor, () => {
                txtMessageVisor.Text = string.Format("{0}: {1} {2} ", typeMessage, message, pccSender);
            });

        }
        // set Visible property to control and menu Button
        public void setVisible(bool visible) {
            // Button goes through the virtual property, so an override's button is the one shown
            // or hidden.
            HelperControls.UIThread(this, () => {
                Visible = visible;
                Button.Visible = visible;
            });
        }

        #endregion                                                                                                                                                        


        #region Helpful Methods

        public void clearControlsForNewRequest(object sender, EventArgs e = null) {
            // The sender must be a Control or the cast throws. The optional EventArgs lets this
            // method be wired directly as an event handler. A request thread's call runs on the UI
            // thread, which may be painting these controls meanwhile.
            if (InvokeRequired) { HelperControls.UIThread(this, () => clearControlsForNewRequest(sender, e)); return; }
            Control con = (Control)sender;
            foreach (Control c in con.Controls) {
                if (c is PictureBox) ((PictureBox)c).Image = null;
                if (c is ListView) ((ListView)c).Items.Clear();
                if (c is Label) {
                    if (((Label)c).Name == "lbMessageHoses") ((Label)c).Text = "";
                    if (((Label)c).Name.IndexOf("lblFace") > -1 || ((Label)c).Name == "lblSesion" || ((Label)c).Name == "lblprint" || ((Label)c).Name == "lblchange") {
                        ((Label)c).Text = "Estado";
                        ((Label)c).ForeColor = System.Drawing.Color.Black;
                    }
                    // "lblHoseFace" does not contain "lblFace", so hose labels get only this
                    // reset, not the "Estado" one.
                    if (((Label)c).Name.IndexOf("lblHoseFace") > -1) {
                        ((Label)c).Text = "No Disponible";
                        ((Label)c).ForeColor = System.Drawing.Color.Black;
                    }
                }
                if (c is DataGridView) {
                    ((DataGridView)c).Rows.Clear();
                }
                if (c is TextBox) {
                    // These named text boxes keep their contents between requests.
                    if (((TextBox)c).Name != "txtPanel" && ((TextBox)c).Name != "txtFileFrom" && ((TextBox)c).Name != "txtManualCommands") ((TextBox)c).Text = "";
                }
                if (c is CheckBox) ((CheckBox)c).Checked = false;
                if (c is ComboBox) {
                    // Skipping empty lists matters, because setting SelectedIndex to 0 on an empty
                    // ComboBox throws. The two named combos keep the user's choice.
                    if (((ComboBox)c).Name != "cbDevice" && ((ComboBox)c).Name != "cbProductDisplay" && ((ComboBox)c).Items.Count > 0) ((ComboBox)c).SelectedIndex = 0;
                }
                if (c is ListBox) {
                    // Same empty-list guard as above.
                    if (((ListBox)c).Items.Count > 0) ((ListBox)c).SelectedIndex = 0;
                }
                // Recurses into containers, so fields inside panels or group boxes are reset too.
                if (c.Controls.Count > 0) clearControlsForNewRequest(c);
            }
        }
        #endregion
    }
}
