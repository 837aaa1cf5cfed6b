using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ScrollBoxControl
{
    [DesignerGenerated()]
    public partial class ScrollBoxControl : UserControl
    {

        // UserControl はコンポーネント一覧をオーバーライドしてクリーンアップを行います。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // 現在、Windows フォーム デザイナで必要とされています。
        private System.ComponentModel.IContainer components;

        // メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
        // Windows フォーム デザイナを使って変更できます。
        // コード エディタを使って変更しないでください。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Panel1 = new Panel();
            PictureBox1 = new PictureBox();
            Timer1 = new Timer(components);
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.BackColor = SystemColors.Control;
            Panel1.BorderStyle = BorderStyle.Fixed3D;
            Panel1.Controls.Add(PictureBox1);
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(208, 34);
            Panel1.TabIndex = 5;
            // 
            // PictureBox1
            // 
            PictureBox1.BackColor = SystemColors.Control;
            PictureBox1.Location = new Point(21, 3);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(28, 26);
            PictureBox1.TabIndex = 2;
            PictureBox1.TabStop = false;
            // 
            // ScrollBoxControl
            // 
            AutoScaleDimensions = new SizeF(6.0f, 12.0f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(Panel1);
            Name = "ScrollBoxControl";
            Size = new Size(208, 34);
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
        }

        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;

        internal virtual Panel Panel1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Panel1 = value;
            }
        }

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        internal virtual PictureBox PictureBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _PictureBox1 = value;
            }
        }

        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        internal virtual Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Timer1 is not null)
                {
                    _Timer1.Tick -= Timer1_Tick;
                }

                _Timer1 = value;
                if (_Timer1 is not null)
                {
                    _Timer1.Tick += Timer1_Tick;
                }
            }
        }
    }
}
