using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace RALNETOR.Wait
{
    partial class wtGenel
    {
        private void InitializeComponent()
        {
            this.lblBaslik = new LabelControl();
            this.lblAciklama = new LabelControl();
            this.SuspendLayout();
            this.lblBaslik.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lblBaslik.Location = new Point(20, 15);
            this.lblBaslik.Name = "lblBaslik";
            this.lblAciklama.Location = new Point(20, 45);
            this.lblAciklama.Name = "lblAciklama";
            this.ClientSize = new Size(260, 75);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.lblBaslik);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "wtGenel";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LabelControl lblBaslik;
        private LabelControl lblAciklama;
    }
}
