/*
 * Hosts a ScrollBoxControl above a PropertyGrid that edits it live, so property changes show at
 * once in the scrolling text. The constructor builds both controls the way designer code would,
 * and the Shown handler then switches scrolling on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScrollBoxExample
{
    // ScrollBoxControl を貼ったフォーム。PropertyGrid がデザイナのプロパティ ウィンドウの代わり
    public class MainForm : Form
    {
        private ScrollBoxControl.ScrollBoxControl ScrollBoxControl1;
        private PropertyGrid PropertyGrid1;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }

        public MainForm()
        {
            // Scrolling is switched on only from Shown, once the form is on screen, and not while
            // the controls are still being built.
            Shown += MainForm_Shown;

            ScrollBoxControl1 = new ScrollBoxControl.ScrollBoxControl();
            PropertyGrid1 = new PropertyGrid();
            SuspendLayout();
            // 
            // ScrollBoxControl1
            // 
            ScrollBoxControl1.Dock = DockStyle.Top;
            ScrollBoxControl1.Name = "ScrollBoxControl1";
            ScrollBoxControl1.ScrollText = "ScrollBoxControl のサンプル";
            ScrollBoxControl1.ScrollSpeed = ScrollBoxControl.ScrollBoxControl.SpeedValue.Fast;
            ScrollBoxControl1.Times = 3;
            ScrollBoxControl1.AfterEffect = ScrollBoxControl.ScrollBoxControl.enAfterEffect.表示_中心;
            // 
            // PropertyGrid1
            // 
            PropertyGrid1.Dock = DockStyle.Fill;
            PropertyGrid1.Name = "PropertyGrid1";
            // The grid edits the box itself, so a change made in it applies to the running
            // control.
            PropertyGrid1.SelectedObject = ScrollBoxControl1;
            // 
            // MainForm
            // 
            ClientSize = new Size(420, 480);
            // The Fill control is added first because docking works from the last-added control,
            // so the Top-docked box claims its strip and the grid fills what remains.
            Controls.Add(PropertyGrid1);
            Controls.Add(ScrollBoxControl1);
            Name = "MainForm";
            Text = "ScrollBoxControl Example";
            ResumeLayout(false);
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            ScrollBoxControl1.ScrollEnabled = true;
        }
    }
}
