using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalnoVio.Gui.StatusForms
{
    /// <summary>
    /// Recuadro superior izquierdo: estado del servicio NorroRix, consultado cada 5 segundos.
    /// </summary>
    public class StatusFormServiceStatus : UserControl
    {
        private PictureBox pictureStatus = new PictureBox();
        private Label lblTitle = new Label();
        private Label lblStatus = new Label();
        private Timer timerStatus = new Timer();

        public StatusFormServiceStatus()
        {
            this.lblTitle.Text = "Servicio";
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Size = new Size(100, 15);
            this.pictureStatus.Location = new Point(34, 17);
            this.pictureStatus.Size = new Size(32, 32);
            this.pictureStatus.SizeMode = PictureBoxSizeMode.StretchImage;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Location = new Point(0, 52);
            this.lblStatus.Size = new Size(100, 30);
            this.lblStatus.TextAlign = ContentAlignment.TopCenter;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pictureStatus);
            this.Controls.Add(this.lblStatus);

            this.timerStatus.Interval = 5000;
            this.timerStatus.Tick += new EventHandler(this.timerStatus_Tick);
            this.timerStatus.Start();
            timerStatus_Tick(this, EventArgs.Empty);
        }

        private void timerStatus_Tick(object sender, EventArgs e)
        {
            string status = Program.ServiceStatus("NorroRix");
            this.lblStatus.Text = status;
            this.pictureStatus.Image = status == "running" ? Properties.Resources.ok_icon : Properties.Resources.fail_icon;
        }
    }
}
