/*
 * Shows an integer range as a bar, using a SplitContainer whose splitter is the thumb: the red
 * left panel is the filled part, the white right panel the empty part, and a centred label shows
 * the value. The value is stored as an offset from Minimum and turned into a splitter position by
 * scaling it over the pixel width left after the splitter. Clicking a panel steps the offset by
 * LargeChange and moves the splitter. Dragging works the other way: pixels become an offset, and
 * ValueChanging or ValueChanged fire with Minimum added back.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZenvaVex.CustomControl
{
    public partial class uctWideSlider : UserControl
    {
        private int m_intMaximum; //最大値
        private int m_intMinimum; //最小値
        /// <summary>
        /// Offset from m_intMinimum, so 0 stands for Minimum; Value, the label and both events add
        /// m_intMinimum back.
        /// </summary>
        private int m_intInnerValue; //値
        private int m_intLargeChange; //大きく変わったとき
        private bool m_blnShowValue; //数値を表示するしないの切り替え

        public uctWideSlider()
        {
            // Keeps the label centred and its text current whenever the control changes size.
            Resize += cctBroadSlider_Resize;

            m_intMaximum = 100;
            m_intMinimum = 0;
            m_intInnerValue = 0;
            m_intLargeChange = 10;
            m_blnShowValue = true;

            // The settings below override the designer's values; SplitterDistance 0 matches the
            // starting offset 0, so the bar begins empty at Minimum.
            InitializeComponent();

            BackColor = Color.DarkGray;
            SplitContainer1.Dock = DockStyle.Fill;
            SplitContainer1.SplitterDistance = 0;
            SplitContainer1.SplitterWidth = 20;
            SplitContainer1.Panel1.BackColor = Color.Red;
            SplitContainer1.Panel1MinSize = 0;
            SplitContainer1.Panel2.BackColor = Color.White;
            SplitContainer1.Panel2MinSize = 0;
        }

        private void SplitContainer1_Panel1_Click(object sender, EventArgs e)
        {
            // True when stepping down would pass Minimum, which reduces to offset < LargeChange;
            // e.g. offset 5, LargeChange 10, Minimum 0: 0 > -5, so the offset clamps to 0 instead
            // of -5.
            if (m_intMinimum > checked(m_intInnerValue + m_intMinimum - m_intLargeChange))
            {
                m_intInnerValue = 0;
            }
            else
            {
                m_intInnerValue = checked(m_intInnerValue - m_intLargeChange);
            }

            // Maps the offset to pixels: width 220, splitter 20, offset 40, interval 100 gives 200
            // * 40 / 100 = 80. If Maximum equals Minimum the division gives infinity or NaN and
            // the checked cast throws OverflowException.
            SplitContainer1.SplitterDistance = checked((int)Math.Round(unchecked((SplitContainer1.Width - SplitContainer1.SplitterWidth) * m_intInnerValue / (double)mfnc_intInterval())));
        }

        private void SplitContainer1_Panel2_Click(object sender, EventArgs e)
        {
            // Clamps at the top of the range; e.g. Maximum 100, Minimum 0, offset 95, LargeChange
            // 10: 105 > 100, so the offset becomes the full interval, 100.
            if (m_intMaximum < checked(m_intInnerValue + m_intMinimum + m_intLargeChange))
            {
                m_intInnerValue = checked(m_intMaximum - m_intMinimum);
            }
            else
            {
                m_intInnerValue = checked(m_intInnerValue + m_intLargeChange);
            }

            SplitContainer1.SplitterDistance = checked((int)Math.Round(unchecked((SplitContainer1.Width - SplitContainer1.SplitterWidth) * m_intInnerValue / (double)mfnc_intInterval())));
        }

        private void SplitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Reverses the pixel mapping using the final left panel width: 100 / (220 - 20) * 100
            // = 50. Only this handler refreshes the label, so the shown number changes when the
            // drag ends, not while dragging.
            m_intInnerValue = checked((int)Math.Round(unchecked(SplitContainer1.Panel1.Width / (double)(SplitContainer1.Width - SplitContainer1.SplitterWidth) * mfnc_intInterval())));
            msub_setShowValue();
            ValueChanged?.Invoke(checked(m_intInnerValue + m_intMinimum));
        }

        private void SplitContainer1_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            // Uses the proposed position e.SplitX, since the panels have not resized yet; the
            // label is left as it was.
            m_intInnerValue = checked((int)Math.Round(unchecked(e.SplitX / (double)(SplitContainer1.Width - SplitContainer1.SplitterWidth) * mfnc_intInterval())));
            ValueChanging?.Invoke(checked(m_intInnerValue + m_intMinimum));
        }

        private void cctBroadSlider_Resize(object sender, EventArgs e)
        {
            msub_setShowValue();
        }

        /// <summary>
        /// スライダ位置の取得
        /// </summary>
        /// <returns></returns>
        private int mfnc_intSplitterDistance()
        {
            return 0;
        }

        /// <summary>
        /// スライダ内の値を表示
        /// </summary>
        private void msub_setShowValue()
        {
            // Label shows the public value (offset plus Minimum), not the raw offset.
            Label1.Text = Conversions.ToString(m_intInnerValue + m_intMinimum);
            //中央に表示
            Label1.Left = checked((int)Math.Round(unchecked((Width - Label1.Width) / 2.0)));
            // Centres on the whole control; e.g. height 100, label 13: 87 / 2 = 43.5, which
            // Math.Round's default to-even rounding turns into 44.
            Label1.Top = checked((int)Math.Round(unchecked((Height - Label1.Height) / 2.0)));
            Label1.Refresh();
        }

        /// <summary>
        /// 表示位置と値の関係を数値化
        /// </summary>
        /// <returns></returns>
        private int mfnc_intInterval()
        {
            // Divisor for every pixel/value conversion; it must not be zero.
            return checked(m_intMaximum - m_intMinimum);
        }

        /// <summary>
        /// 最大値プロパティ
        /// </summary>
        public int Maximum
        {
            get
            {
                return m_intMaximum;
            }

            set
            {
                // Stores only: the splitter is not moved, so the bar shows the old scale until the
                // next click, drag or Value set.
                m_intMaximum = value;
            }
        }

        /// <summary>
        /// 最小値プロパティ
        /// </summary>
        public int Minimum
        {
            get
            {
                return m_intMinimum;
            }

            set
            {
                // The stored offset is kept, so the reported Value shifts; e.g. offset 30 with
                // Minimum 0 reports 30, and after setting Minimum 10 it reports 40.
                m_intMinimum = value;
            }
        }

        /// <summary>
        /// 値プロパティ
        /// </summary>
        public int Value
        {
            get
            {
                return checked(m_intInnerValue + m_intMinimum);
            }

            set
            {
                // The value is not clamped to the range, and no event fires; the label updates
                // only if a SplitterMoved event follows.
                m_intInnerValue = checked(value - m_intMinimum);
                SplitContainer1.SplitterDistance = checked((int)Math.Round(unchecked((SplitContainer1.Width - SplitContainer1.SplitterWidth) * m_intInnerValue / (double)mfnc_intInterval())));
            }
        }

        /// <summary>
        /// 大きくスライドさせたときの値プロパティ
        /// </summary>
        public int LargeChange
        {
            get
            {
                return m_intLargeChange;
            }

            set
            {
                m_intLargeChange = value;
            }
        }

        /// <summary>
        /// 値が入っている領域の色プロパティ
        /// </summary>
        public Color ValueColor
        {
            get
            {
                return SplitContainer1.Panel1.BackColor;
            }

            set
            {
                SplitContainer1.Panel1.BackColor = value;
            }
        }

        /// <summary>
        /// 値の入っていない領域の色プロパティ
        /// </summary>
        public Color BlankColor
        {
            get
            {
                return SplitContainer1.Panel2.BackColor;
            }

            set
            {
                SplitContainer1.Panel2.BackColor = value;
            }
        }

        /// <summary>
        /// スライダの色プロパティ
        /// </summary>
        public Color SliderColor
        {
            get
            {
                return SplitContainer1.BackColor;
            }

            set
            {
                SplitContainer1.BackColor = value;
            }
        }

        /// <summary>
        /// スライダの太さプロパティ
        /// </summary>
        public int SliderWidth
        {
            get
            {
                return SplitContainer1.SplitterWidth;
            }

            set
            {
                // Changes the pixels the mapping divides by, so existing positions are not
                // rescaled to match.
                SplitContainer1.SplitterWidth = value;
            }
        }

        /// <summary>
        /// 数値を表示するしないの切り替え用プロパティ
        /// </summary>
        public bool ShowValue
        {
            get
            {
                return m_blnShowValue;
            }

            set
            {
                // Acts only on a real change, so setting the same value twice does no work.
                if (m_blnShowValue != value)
                {
                    if (value == true)
                    {
                        // Refreshes text and position before showing, because they may be stale
                        // after a hidden period.
                        msub_setShowValue();
                        Label1.Visible = true;
                    }
                    else
                    {
                        Label1.Visible = false;
                    }

                    m_blnShowValue = value;
                }
            }
        }

        /// <summary>
        /// 表示する数値の色プロパティ
        /// </summary>
        public Color ValueForeColor
        {
            get
            {
                return Label1.ForeColor;
            }

            set
            {
                Label1.ForeColor = value;
            }
        }

        /// <summary>
        /// 表示する数値の領域の色プロパティ
        /// </summary>
        public Color ValueBackColor
        {
            get
            {
                return Label1.BackColor;
            }

            set
            {
                Label1.BackColor = value;
            }
        }

        /// <summary>
        /// //////////////////////////////////////////////////////////////////////
        /// デリゲーター
        /// //////////////////////////////////////////////////////////////////////
        /// </summary>
        
        //値変更時
        public delegate void ValueChangedEventHandler(int intValue);

        /// <summary>
        /// Receives Value (offset plus Minimum) after a drag ends.
        /// </summary>
        public event ValueChangedEventHandler ValueChanged;
        
        //値変更中
        public delegate void ValueChangingEventHandler(int intValue);

        /// <summary>
        /// Fired repeatedly during a drag with the value at the proposed splitter position.
        /// </summary>
        public event ValueChangingEventHandler ValueChanging;
    }
}
