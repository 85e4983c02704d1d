/*
 * Drives the slider on a shown form with xUnit. Each test sets properties or raises panel and
 * splitter events, then checks the value, the width of the bar's first panel, the number label and
 * the event log. Constructor handlers record every event with its value in one list, which tests
 * clear after setup so that only the step under test is seen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZenvaVex.CustomControl.Tests
{
    /// <summary>
    /// A 220x40 slider on a shown Form: 0..100, LargeChange 10, a 20-pixel slider, so one value is
    /// two pixels of bar.
    /// </summary>
    public class uctWideSliderTests : IDisposable
    {
        private readonly Form m_frmHost = new Form();
        private readonly uctWideSlider m_uctSlider = new uctWideSlider();
        private readonly List<string> m_lstEvents = new List<string>();

        public uctWideSliderTests()
        {
            m_uctSlider.Size = new Size(220, 40);
            m_uctSlider.ValueChanged += intValue => m_lstEvents.Add("ValueChanged " + intValue);
            m_uctSlider.ValueChanging += intValue => m_lstEvents.Add("ValueChanging " + intValue);
            m_frmHost.ClientSize = new Size(260, 80);
            m_frmHost.Controls.Add(m_uctSlider);
            // Showing the form creates its handles and those of its controls before any test runs.
            m_frmHost.Show();
        }

        public void Dispose()
        {
            m_frmHost.Dispose();
        }

        private SplitContainer Bar
        {
            // Single throws unless the slider has exactly one SplitContainer child, so adding
            // another breaks the tests that use it.
            get { return m_uctSlider.Controls.OfType<SplitContainer>().Single(); }
        }

        private Label NumberLabel
        {
            get { return m_uctSlider.Controls.OfType<Label>().Single(); }
        }

        private void AssertShows(int intValue)
        {
            // Panel1 holds the filled part of the bar: 50 in a 20..120 range gives (50 - 20) * 2 =
            // 60 pixels.
            Assert.Equal(intValue, m_uctSlider.Value);
            // Mono keeps at least one pixel of Panel2, so a full bar is 199 pixels, not 200.
            Assert.InRange(Bar.Panel1.Width, (intValue - m_uctSlider.Minimum) * 2 - 1, (intValue - m_uctSlider.Minimum) * 2);
            Assert.Equal(intValue.ToString(), NumberLabel.Text);
            // The last logged event must be ValueChanged with this value, so a step that raises no
            // event fails here.
            Assert.Equal("ValueChanged " + intValue, m_lstEvents.Last());
        }

        [Theory]
        [InlineData(0, 100, 30)]
        [InlineData(20, 120, 50)]
        public void SettingValueMovesTheBarAndTheNumber(int intMinimum, int intMaximum, int intValue)
        {
            m_uctSlider.Minimum = intMinimum;
            m_uctSlider.Maximum = intMaximum;
            m_uctSlider.Value = intValue;

            AssertShows(intValue);
        }

        [Theory]
        [InlineData(30, true, 40)]
        [InlineData(30, false, 20)]
        [InlineData(95, true, 100)]
        [InlineData(5, false, 0)]
        public void ClickStepsByLargeChange(int intStart, bool blnOnBlank, int intExpected)
        {
            m_uctSlider.Value = intStart;
            m_lstEvents.Clear();

            // A click on Panel2, the blank part, steps up and one on Panel1 steps down; 95 + 10
            // stops at 100 and 5 - 10 stops at 0.
            Control ctlPanel = blnOnBlank ? (Control)Bar.Panel2 : Bar.Panel1;
            // OnClick is protected, so reflection raises the click the way the panel itself would.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(ctlPanel, new object[] { EventArgs.Empty });

            AssertShows(intExpected);
        }

        [Fact]
        public void DraggingTellsValueChangingThenSetsValueOnRelease()
        {
            m_uctSlider.Value = 20;
            m_lstEvents.Clear();

            // A splitter moving to x 118 maps to 118 / 2 = 59, reported only through ValueChanging
            // while dragging.
            Bar.OnSplitterMoving(new SplitterCancelEventArgs(128, 20, 118, 0));
            Assert.Equal("ValueChanging 59", Assert.Single(m_lstEvents));

            // Setting the distance stands for releasing the splitter and must commit 59 through
            // ValueChanged.
            Bar.SplitterDistance = 118;
            AssertShows(59);
        }

        [Fact]
        public void ShowValueHidesTheNumberAndShowsItUpdated()
        {
            m_uctSlider.ShowValue = false;
            Assert.False(NumberLabel.Visible);

            // The value changes while the number is hidden; showing it again must reveal the
            // current text.
            m_uctSlider.Value = 40;
            m_uctSlider.ShowValue = true;

            Assert.True(NumberLabel.Visible);
            Assert.Equal("40", NumberLabel.Text);
        }

        [Fact]
        public void ResizeKeepsTheNumberCentred()
        {
            m_uctSlider.Size = new Size(300, 60);

            Assert.Equal(Math.Round((300 - NumberLabel.Width) / 2.0), NumberLabel.Left);
            Assert.Equal(Math.Round((60 - NumberLabel.Height) / 2.0), NumberLabel.Top);
        }
    }
}
