// DevExpress XtraReports, XtraSplashScreen ve XtraWaitForm yerine geçen sade karşılık. Rapor
// çizici ve yazıcı yoktur: şablon, [OzellikAdi] alanları veri kaynağının her öğesinden doldurulan
// düz metindir; yazıcı, çalışma klasöründe yazıcının adını taşıyan metin dosyasıdır.
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        string dosya, sablon = "";
        internal List<string> Etiketler = new List<string>();
        public object DataSource { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;

        public void LoadLayout(string dosya)
        {
            this.dosya = dosya;
            sablon = File.ReadAllText(dosya);
        }

        /// <summary>Veri kaynağının her öğesi için bir etiket yapar.</summary>
        public void CreateDocument()
        {
            Etiketler = ((IEnumerable)DataSource ?? new object[0]).Cast<object>()
                .Select(o => Regex.Replace(sablon, @"\[(\w+)\]", m => Convert.ToString(o.GetType().GetProperty(m.Groups[1].Value)?.GetValue(o)))).ToList();
        }

        static Form Pencere(string baslik, TextBox metin)
        {
            metin.Multiline = true;
            metin.Dock = DockStyle.Fill;
            metin.ScrollBars = ScrollBars.Both;
            Form f = new XtraForm { Text = baslik, Size = new System.Drawing.Size(600, 400) };
            f.Controls.Add(metin);
            return f;
        }

        public void ShowRibbonPreview()
        {
            CreateDocument();
            Pencere("ÖNİZLEME", new TextBox { ReadOnly = true, Text = string.Join("\r\n\r\n", Etiketler) }).Show();
        }

        /// <summary>Şablon metnini düzenletir, KAYDET onu dosyasına yazar.</summary>
        public void ShowDesignerDialog()
        {
            TextBox metin = new TextBox { Text = sablon };
            Form f = Pencere("TASARIM - " + dosya, metin);
            Button kaydet = new Button { Text = "KAYDET", Dock = DockStyle.Bottom, Height = 40 };
            kaydet.Click += (s, e) => { sablon = metin.Text; File.WriteAllText(dosya, sablon); f.Close(); };
            f.Controls.Add(kaydet);
            f.ShowDialog();
        }
    }

    public class ReportPrintTool
    {
        readonly XtraReport rapor;
        public ReportPrintTool(XtraReport rapor) { this.rapor = rapor; }

        /// <summary>Etiketleri çalışma klasöründeki "yazıcı adı.txt" dosyasının sonuna ekler.</summary>
        public void Print(string yazici) => File.AppendAllLines(yazici + ".txt", rapor.Etiketler);
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        static WaitForm form;
        public static SplashScreenManager Default { get; } = new SplashScreenManager();

        public static void ShowForm(Type tip)
        {
            form = (WaitForm)Activator.CreateInstance(tip);
            form.Show();
        }

        public static void CloseForm()
        {
            form?.Close();
            form = null;
        }

        public void SetWaitFormCaption(string caption)
        {
            form.SetCaption(caption);
            form.Refresh();
        }

        public void SetWaitFormDescription(string description)
        {
            form.SetDescription(description);
            form.Refresh();
        }
    }
}
