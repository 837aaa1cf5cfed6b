/*
 * Checks ScrollBoxControl by hosting it on a real, shown form and pumping the message loop so its
 * Timer1 fires as it would in an application. Each test gets a fresh form and control from the
 * constructor. The constructor also hooks a second Tick handler that records, after every tick,
 * either a leftward step or a jump back to the right. StartScrolling or StartPasses begins a run
 * and resets the baseline position, PumpUntil waits on the recorded state, and Dispose closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ScrollBoxControl
{
    // 表示したフォームに ScrollBoxControl を貼り、その Timer1 をメッセージループで回して確かめる
    public class ScrollBoxControlTests : IDisposable
    {
        private readonly Form mForm = new Form();
        private readonly ScrollBoxControl mBox = new ScrollBoxControl();
        private int mRestarts; // 右端から出直した回数
        private readonly List<int> mSteps = new List<int>(); // 1 Tick ごとに左へ動いた量
        private int mLastLeft;

        public ScrollBoxControlTests()
        {
            mForm.Controls.Add(mBox);
            mForm.Show();
            Application.DoEvents();
            // コントロール自身のハンドラの後に呼ばれ、動いた後の位置を見る
            mBox.Timer1.Tick += (sender, e) =>
            {
                // A rightward move can only be a restart from the right edge; any other tick
                // records how far the picture moved left.
                if (Picture.Left > mLastLeft)
                {
                    mRestarts += 1;
                }
                else
                {
                    mSteps.Add(mLastLeft - Picture.Left);
                }
                mLastLeft = Picture.Left;
            };
        }

        public void Dispose()
        {
            mForm.Dispose();
        }

        private PictureBox Picture => mBox.PictureBox1;

        private void StartScrolling()
        {
            mBox.ScrollEnabled = true;
            // The baseline is taken right after enabling, so the starting position is not counted
            // as a restart; only later jumps back to the right are.
            mLastLeft = Picture.Left;
        }

        // VeryFast で times 回のスクロールを始める
        private void StartPasses(long times)
        {
            mBox.ScrollSpeed = ScrollBoxControl.SpeedValue.VeryFast;
            mBox.Times = times;
            StartScrolling();
        }

        /// <summary>
        /// Timer1 ticks only through the message loop, so waiting means calling DoEvents repeatedly
        /// with a 1 ms sleep between polls. The result is false once timeoutMs passes without the
        /// condition holding, and a condition that is never true simply waits the full time.
        /// </summary>
        private bool PumpUntil(Func<bool> condition, int timeoutMs = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(1);
            }
            return true;
        }

        private static bool HasPixelOf(Image image, Color color)
        {
            // The image is taken to be a Bitmap. Fully transparent pixels are skipped so an empty
            // background never matches, and only the RGB channels are compared.
            var bitmap = (Bitmap)image;
            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    Color pixel = bitmap.GetPixel(x, y);
                    if (pixel.A > 0 && pixel.R == color.R && pixel.G == color.G && pixel.B == color.B)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        [Fact]
        public void ScrollEnabledStartsTheTextAtTheRightEdgeCentredAndMovesItLeft()
        {
            mBox.ScrollText = "Hello";
            StartScrolling();

            Assert.True(Picture.Visible);
            Assert.True(HasPixelOf(Picture.Image, Color.Black));
            Assert.Equal(mBox.Panel1.Width, Picture.Left);
            // Top + Bottom - Height is twice the offset between the picture's centre and the
            // panel's, and the range of -1 to 1 allows for rounding. For example, a 13-pixel
            // picture at Top 3 in a 20-pixel panel gives 3 + 16 - 20 = -1.
            Assert.InRange(Picture.Top + Picture.Bottom - mBox.Panel1.Height, -1, 1);
            Assert.True(PumpUntil(() => Picture.Left < mBox.Panel1.Width - 10));
        }

        [Theory]
        [InlineData(ScrollBoxControl.SpeedValue.VeryFast, 4)]
        [InlineData(ScrollBoxControl.SpeedValue.Slow, 2)]
        public void ScrollSpeedSetsTheTickIntervalAndTheStep(ScrollBoxControl.SpeedValue speed, int step)
        {
            mBox.ScrollSpeed = speed;
            // The test expects each SpeedValue's numeric value to be the timer interval itself.
            Assert.Equal((int)speed, mBox.Timer1.Interval);

            StartScrolling();
            Assert.True(PumpUntil(() => mSteps.Count >= 5));
            // Every recorded tick must move the picture by exactly the step given for that speed,
            // for example 4 pixels for VeryFast.
            Assert.All(mSteps, moved => Assert.Equal(step, moved));
        }

        [Fact]
        public void TimesGivesThatManyPassesThenStops_AndCountsAgainWhenTurnedOnAgain()
        {
            // A narrow box keeps each pass short, so the passes finish within PumpUntil's timeout.
            mBox.Width = 60;
            StartPasses(3);
            Assert.True(PumpUntil(() => !mBox.ScrollEnabled));
            // Three passes show as two restarts, because the first pass begins from the baseline
            // StartScrolling set and not from a jump.
            Assert.Equal(2, mRestarts);
            Assert.False(mBox.Timer1.Enabled);

            // Turning scrolling on again must count passes from the start, so two passes now mean
            // a single restart.
            mRestarts = 0;
            StartPasses(2);
            Assert.True(PumpUntil(() => !mBox.ScrollEnabled));
            Assert.Equal(1, mRestarts);
        }

        [Fact]
        public void TimesZeroStartsAgainFromTheRightWithoutEnd()
        {
            mBox.Width = 60;
            StartPasses(0);
            // With Times at 0 the run has no end: scrolling is still enabled after three restarts.
            Assert.True(PumpUntil(() => mRestarts >= 3));
            Assert.True(mBox.ScrollEnabled);
        }

        [Theory]
        [InlineData(ScrollBoxControl.enAfterEffect.非表示)]
        [InlineData(ScrollBoxControl.enAfterEffect.表示_中心)]
        [InlineData(ScrollBoxControl.enAfterEffect.表示_右寄せ)]
        [InlineData(ScrollBoxControl.enAfterEffect.表示_左寄せ)]
        public void AfterEffectChoosesWhereTheTextRestsAfterTheLastPass(ScrollBoxControl.enAfterEffect effect)
        {
            mBox.Width = 300;
            mBox.AfterEffect = effect;
            StartPasses(1);
            Assert.True(PumpUntil(() => !mBox.ScrollEnabled));

            int panelWidth = mBox.Panel1.Width;
            // Each case checks only where the picture rests after the single pass: wholly off the
            // left side, centred within a pixel, 6 pixels short of the right edge, or flush left.
            switch (effect)
            {
                case ScrollBoxControl.enAfterEffect.非表示:
                    Assert.True(Picture.Right < 0);
                    break;
                case ScrollBoxControl.enAfterEffect.表示_中心:
                    Assert.InRange(Picture.Left + Picture.Right - panelWidth, -1, 1);
                    break;
                case ScrollBoxControl.enAfterEffect.表示_右寄せ:
                    Assert.Equal(6, panelWidth - Picture.Right);
                    break;
                case ScrollBoxControl.enAfterEffect.表示_左寄せ:
                    Assert.Equal(0, Picture.Left);
                    break;
            }
        }

        [Fact]
        public void ScrollEnabledFalseStopsTheMovement()
        {
            StartScrolling();
            Assert.True(PumpUntil(() => mSteps.Count >= 2));

            mBox.ScrollEnabled = false;
            int left = Picture.Left;
            // A condition that never holds makes this a plain 300 ms wait, long enough for the
            // timer to tick if it were still running.
            PumpUntil(() => false, 300);
            Assert.Equal(left, Picture.Left);
        }

        [Fact]
        public void BackColorPassesToThePanelAndThePicture()
        {
            mBox.BackColor = Color.Yellow;
            Assert.Equal(Color.Yellow, mBox.Panel1.BackColor);
            Assert.Equal(Color.Yellow, Picture.BackColor);
        }

        [Fact]
        public void ForeColorOrFontChangedWhileScrollingRedrawsTheTextAndStartsAgainFromTheRight()
        {
            StartScrolling();
            // Waiting until the text has left its start makes the jump back to the right edge
            // after the change visible.
            Assert.True(PumpUntil(() => Picture.Left < mBox.Panel1.Width));

            mBox.ForeColor = Color.Red;
            Assert.Equal(mBox.Panel1.Width, Picture.Left);
            Assert.True(HasPixelOf(Picture.Image, Color.Red));

            Assert.True(PumpUntil(() => Picture.Left < mBox.Panel1.Width));
            int height = Picture.Image.Height;
            // Doubling the font size must redraw the text into a taller image as well as restart
            // it.
            mBox.Font = new Font(mBox.Font.FontFamily, mBox.Font.Size * 2);
            // AutoScaleMode.Font may also grow the control with its font, so the text starts at or
            // past the panel's right edge.
            Assert.True(Picture.Left >= mBox.Panel1.Width);
            Assert.True(Picture.Image.Height > height);
        }

        [Fact]
        public void TextIsMarkedAsTrialOnceWithoutALicenceCodeAndWithAWrongOne()
        {
            mBox.ScrollText = "Hello";
            // Turning scrolling on, off and on again checks that the mark is added once and not on
            // every enable.
            mBox.ScrollEnabled = true;
            mBox.ScrollEnabled = false;
            mBox.ScrollEnabled = true;
            Assert.Equal("[試用期間中]Hello", mBox.ScrollText);

            mBox.ScrollText = "World";
            mBox.LicenseCode = "0000-0000";
            mBox.ScrollEnabled = true;
            Assert.Equal("[試用期間中]World", mBox.ScrollText);
        }

        [Fact]
        public void ToolboxBitmapResolvesToA16By16Image()
        {
            // Reads the ToolboxBitmap attribute declared on the control type and resolves its
            // image through that type.
            var attribute = (ToolboxBitmapAttribute)Attribute.GetCustomAttribute(typeof(ScrollBoxControl), typeof(ToolboxBitmapAttribute));
            using (Image image = attribute.GetImage(typeof(ScrollBoxControl)))
            {
                Assert.Equal(new Size(16, 16), image.Size);
            }
        }
    }
}
