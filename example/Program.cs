/*
 * Builds a 220x40 slider, writes each ValueChanged and ValueChanging value to the console, and
 * runs it alone on a 260x80 form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenvaVex.CustomControl;

namespace WideSliderExample
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            uctWideSlider slider = new uctWideSlider();
            slider.Location = new Point(20, 20);
            slider.Size = new Size(220, 40);
            slider.ValueChanged += intValue => Console.WriteLine("ValueChanged " + intValue);
            slider.ValueChanging += intValue => Console.WriteLine("ValueChanging " + intValue);

            Form frmMain = new Form();
            frmMain.Text = "uctWideSlider";
            frmMain.ClientSize = new Size(260, 80);
            frmMain.Controls.Add(slider);
            Application.Run(frmMain);
        }
    }
}
