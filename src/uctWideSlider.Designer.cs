using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ZenvaVex.CustomControl
{
    [ToolboxBitmap("uctWideSlider.bmp")]
    [DesignerGenerated()]
    public partial class uctWideSlider : UserControl
    {

        //UserControl はコンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Windows フォーム デザイナーで必要です。
        private System.ComponentModel.IContainer components;

        //メモ : 以下のプロシージャは Windows フォーム デザイナーで必要です。
        //Windows フォーム デザイナーを使用して変更できます。  
        //コード エディターを使って変更しないでください。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SplitContainer1 = new System.Windows.Forms.SplitContainer();
            Label1 = new System.Windows.Forms.Label();
            SplitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // SplitContainer1
            // 
            SplitContainer1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            SplitContainer1.Location = new System.Drawing.Point(3, 16);
            SplitContainer1.Name = "SplitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            SplitContainer1.Panel1.BackColor = System.Drawing.Color.Red;
            SplitContainer1.Panel1MinSize = 0;
            // 
            // SplitContainer1.Panel2
            // 
            SplitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            SplitContainer1.Panel2MinSize = 0;
            SplitContainer1.Size = new System.Drawing.Size(150, 100);
            SplitContainer1.SplitterDistance = 56;
            SplitContainer1.SplitterWidth = 20;
            SplitContainer1.TabIndex = 0;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = System.Drawing.Color.Black;
            Label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            Label1.ForeColor = System.Drawing.Color.Yellow;
            Label1.Location = new System.Drawing.Point(52, 30);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(21, 13);
            Label1.TabIndex = 1;
            Label1.Text = "50";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uctWideSlider
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Label1);
            Controls.Add(SplitContainer1);
            Name = "cctBroadSlider";
            SplitContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        [AccessedThroughProperty("SplitContainer1")]
        private SplitContainer _SplitContainer1;

        internal virtual SplitContainer SplitContainer1
        {
            get
            {
                return _SplitContainer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_SplitContainer1 != null)
                {
                    _SplitContainer1.SplitterMoving -= SplitContainer1_SplitterMoving;
                    _SplitContainer1.SplitterMoved -= SplitContainer1_SplitterMoved;
                    _SplitContainer1.Panel2.Click -= SplitContainer1_Panel2_Click;
                    _SplitContainer1.Panel1.Click -= SplitContainer1_Panel1_Click;
                }

                _SplitContainer1 = value;
                if (_SplitContainer1 != null)
                {
                    _SplitContainer1.SplitterMoving += SplitContainer1_SplitterMoving;
                    _SplitContainer1.SplitterMoved += SplitContainer1_SplitterMoved;
                    _SplitContainer1.Panel2.Click += SplitContainer1_Panel2_Click;
                    _SplitContainer1.Panel1.Click += SplitContainer1_Panel1_Click;
                }
            }
        }

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }
    }
}
