/*
 * A scrolling text strip: enabling ScrollEnabled draws ScrollText into a bitmap, puts it in
 * PictureBox1 just past Panel1's right edge and starts Timer1. Each tick moves the picture left
 * until it has left the panel, then either wraps it to the right edge or counts down the remaining
 * passes. On the last pass it stops and may park the text according to AfterEffect. Font and
 * ForeColor changes rebuild the bitmap by switching ScrollEnabled off and on again.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace ScrollBoxControl

{
    [ToolboxBitmap(typeof(ScrollBoxControl), "ScrollBox.bmp")]
    public partial class ScrollBoxControl : UserControl
    {
        private string mLicenseCode;
        private int LicenseScreenTime = 0;  // 表示時間
        private string mScrollText = "ScrollBoxControl"; // フォーム起動時に表示されるスクロールボックスの文字
        private SpeedValue mSpeedValue = SpeedValue.Midle; // スピード
        private bool mScrollEnabled = false; // スクロールオン・オフ
        private Color mBackcolor;
        private Color mForecolor = Color.Black;
        private Font mFont;
        /// <summary>
        /// Number of passes to run; 0 means endless.
        /// </summary>
        private long mTimes;
        /// <summary>
        /// Passes still to run, reloaded from mTimes each time scrolling is enabled.
        /// </summary>
        private long mTimesLeft;
        private enAfterEffect mAfterEffect = enAfterEffect.非表示; // スロールが終わった後にテキストを表示しておくか

        // 列挙型
        public enum SpeedValue : long
        {
            /// <summary>
            /// Each value becomes Timer1.Interval in milliseconds through the ScrollSpeed setter;
            /// VeryFast also doubles the step size in Timer1_Tick.
            /// </summary>
            VeryFast = 1,
            Fast = 10,
            Midle = 17,
            Slow = 29,
            VerySlow = 40
        }

        public enum enAfterEffect : long
        {
            /// <summary>
            /// Read only when the final pass ends, to choose where the text is left.
            /// </summary>
            非表示 = 0,
            表示_中心 = 1,
            表示_右寄せ = 2,
            表示_左寄せ = 3
        }

        // プロパティ
        public enAfterEffect AfterEffect
        {
            get
            {
                return mAfterEffect;
            }

            set
            {

                mAfterEffect = value;
            }
        }

        /// <summary>
        /// Copied into mTimesLeft when scrolling starts, but Timer1_Tick also checks it directly
        /// for 0, so setting it to 0 mid-scroll makes the run endless.
        /// </summary>
        public long Times
        {
            get
            {
                return mTimes;
            }

            set
            {
                mTimes = value;
            }
        }

        public string LicenseCode
        {
            get
            {
                return mLicenseCode;
            }

            set
            {
                mLicenseCode = value;
            }
        }

        public string Ver
        {
            get
            {
                return "1.0.0";
            }
        }

        /// <summary>
        /// The setter does not redraw; new text appears only after ScrollEnabled is set to true
        /// again.
        /// </summary>
        public string ScrollText
        {
            get
            {
                return mScrollText;
            }

            set
            {
                mScrollText = value;
            }
        }

        public SpeedValue ScrollSpeed
        {
            get
            {
                return mSpeedValue;
            }

            set
            {
                mSpeedValue = value;
                // Applies the enum value as the timer period, e.g. Slow gives a 29 ms tick.
                Timer1.Interval = (int)mSpeedValue;
            }
        }

        public bool ScrollEnabled
        {
            get
            {
                return mScrollEnabled;
            }

            set
            {
                mScrollEnabled = value;

                // デザインモードではないのに、Visual Studio のエラー一覧に表示される
                // アプリケーションのドメインが開始されてないとき、つまり VS.NET が表示されているときは、
                // スクロールはしない

                if ((string.Compare(AppDomain.CurrentDomain.FriendlyName, "DefaultDomain", false) == 0))
                {
                    // Turns scrolling off and returns before any drawing or timer change.
                    mScrollEnabled = false;
                    return;
                }

                if (value)
                {
                    // スクロールする際

                    mTimesLeft = mTimes;

                    // 認証したければ4510-1971と打ち込んで下さい
                    if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(mLicenseCode, "4510-1971", false) != 0 && Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Mid(mScrollText, 1, 7), "[試用期間中]", false) != 0)
                    {
                        // The prefix is written into the stored text, so ScrollText then returns
                        // it too; the 7-character Mid check stops later enables from adding it
                        // again.
                        mScrollText = "[試用期間中]" + mScrollText;
                    }

                    Bitmap myBitmap;
                    Font myFont;
                    var myBrush = new SolidBrush(mForecolor);
                    Graphics g;

                    if (mFont is null)
                    {
                        mFont = Font;
                    }

                    // スクロールテキスト画像をPictureBoxにセット

                    PictureBox1.Visible = false;
                    // A 1x1 bitmap gives a Graphics just for measuring; the real bitmap is then
                    // sized to the rounded text size, e.g. 120.4 x 12.6 becomes 120 x 13, and at
                    // least 1 x 1, as an empty text measures 0 x 0.
                    myBitmap = new Bitmap(1, 1);
                    g = Graphics.FromImage(myBitmap);
                    // A copy is drawn with and disposed below, so mFont stays usable.
                    myFont = new Font(mFont.FontFamily, mFont.Size, mFont.Style);
                    SizeF s = g.MeasureString(mScrollText, myFont);
                    g.Dispose();
                    myBitmap.Dispose();
                    myBitmap = new Bitmap(Math.Max(1, (int)Math.Round(s.Width)), Math.Max(1, (int)Math.Round(s.Height)));
                    g = Graphics.FromImage(myBitmap);
                    g.DrawString(mScrollText, myFont, myBrush, 0f, 0f);
                    g.Dispose();
                    myBrush.Dispose();
                    myFont.Dispose();
                    PictureBox1.Width = myBitmap.Width;
                    PictureBox1.Height = myBitmap.Height;
                    // Starts the text fully hidden beyond the right edge of the panel.
                    PictureBox1.Left = Panel1.Width;
                    // Centres vertically, e.g. top 0, panel height 34 and picture height 13 give
                    // 17 - 6.5 = 10.5, which Math.Round turns into 10.
                    PictureBox1.Top = (int)Math.Round(Panel1.Top + Panel1.Height / 2d - PictureBox1.Height / 2d);
                    // Each enable makes a new bitmap, so the previous one is released here.
                    PictureBox1.Image?.Dispose();
                    PictureBox1.Image = myBitmap;
                    PictureBox1.Visible = true;

                    Timer1.Enabled = true;
                }
                else
                {
                    // Only stops the timer; the picture stays wherever it is.
                    Timer1.Enabled = false;
                }
            }
        }

        private void ScrollBox_BackColorChanged(object sender, System.EventArgs e)
        {
            mBackcolor = BackColor;
            Panel1.BackColor = mBackcolor;
            PictureBox1.BackColor = mBackcolor;
        }

        private void ScrollBox_FontChanged(object sender, System.EventArgs e)
        {
            mFont = Font;
            if (ScrollEnabled == true)
            {
                // Switching off and on redraws with the new font, resets mTimesLeft and restarts
                // the text from the right edge.
                ScrollEnabled = false;
                ScrollEnabled = true;
            }
        }

        private void ScrollBox_ForeColorChanged(object sender, System.EventArgs e)
        {
            mForecolor = ForeColor;
            if (ScrollEnabled == true)
            {
                ScrollEnabled = false;
                ScrollEnabled = true;
            }
        }

        // イベント処理

        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            // True once the picture's right edge has passed the panel's left edge, i.e. the text
            // has scrolled out completely.
            if (PictureBox1.Right < Panel1.Left) // 左へ消えたら
            {
                if (mTimes == 0L)
                {
                    PictureBox1.Left = Panel1.Right;
                }
                else if (mTimesLeft == 1L)
                {
                    // Last pass: with Times = 3 the counter goes 3, 2, 1 over the first two exits,
                    // and the third exit stops here; a negative Times never reaches 1 by
                    // decrementing, so it keeps repeating.
                    Timer1.Enabled = false;
                    // Setting the property to false also disables Timer1; the picture stays off to
                    // the left unless an AfterEffect moves it back.
                    ScrollEnabled = false;
                    if (mAfterEffect != enAfterEffect.非表示)
                    {
                        if (mAfterEffect == enAfterEffect.表示_中心)
                        {
                            // E.g. panel width 208 and picture width 120 give 0 + 104 - 60 = 44.
                            PictureBox1.Left = (int)Math.Round(Panel1.Left + Panel1.Width / 2d - PictureBox1.Width / 2d);
                        }
                        else if (mAfterEffect == enAfterEffect.表示_右寄せ)
                        {
                            // Keeps a 6-pixel gap on the right, e.g. 208 - 120 - 6 = 82.
                            PictureBox1.Left = Panel1.Width - PictureBox1.Width - 6;
                        }
                        else if (mAfterEffect == enAfterEffect.表示_左寄せ)
                        {
                            PictureBox1.Left = Panel1.Left;
                        }
                    }
                }
                else
                {
                    mTimesLeft -= 1L;
                    PictureBox1.Left = Panel1.Right;
                }
            }
            else if (mSpeedValue == SpeedValue.VeryFast)
            {
                // VeryFast moves 4 pixels per tick; every other speed moves 2.
                PictureBox1.Left -= 4;
            }
            else
            {
                PictureBox1.Left -= 2;
            }
        }

        private void ScrollBox_Load(object sender, System.EventArgs e)
        {
            // Records the control's font so the first scroll draws with it.
            mFont = Font;
        }

        public ScrollBoxControl()
        {
            // Handlers are attached before InitializeComponent; Timer1's Tick handler is attached
            // by the Timer1 property setter when the designer assigns it.
            BackColorChanged += ScrollBox_BackColorChanged;
            FontChanged += ScrollBox_FontChanged;
            ForeColorChanged += ScrollBox_ForeColorChanged;
            Load += ScrollBox_Load;

            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
        }
    }
}
