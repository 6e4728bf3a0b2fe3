// Stand-in for AxShockwaveFlashObjects.AxShockwaveFlash, the ActiveX wrapper of the Shockwave Flash
// player, which cannot be had here (and Mono's AxHost cannot make a window). A plain control that
// shows which document it was given in Movie: the file name, and the file's text when it is text.
// It takes the OcxState and ISupportInitialize calls that designer code makes.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : UserControl, ISupportInitialize
    {
        private readonly Label name = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly TextBox text = new TextBox
        {
            Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill
        };
        private string movie;

        public AxShockwaveFlash()
        {
            Controls.Add(text);
            Controls.Add(name);
        }

        public AxHost.State OcxState { get; set; }

        public string Movie
        {
            get { return movie; }
            set
            {
                movie = value;
                string path = (value ?? "").Replace('\\', Path.DirectorySeparatorChar);
                name.Text = Path.GetFileName(path);
                byte[] data = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
                string s = data.Contains((byte)0) ? "" : System.Text.Encoding.UTF8.GetString(data);
                text.Lines = s.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
