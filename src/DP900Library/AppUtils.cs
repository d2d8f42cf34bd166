using System;
using System.Drawing;
using System.Windows.Forms;

namespace DP900Library
{
    public static class AppUtils
    {
        /// <summary>
        /// The whole part of the number in text, or 0 when the text is no number.
        /// </summary>
        public static int StrToInt(string text)
        {
            decimal value;
            return decimal.TryParse(text, out value) ? (int)value : 0;
        }

        /// <summary>
        /// The number in text rounded to decimals places, or 0 when the text is no number.
        /// </summary>
        public static decimal StrToDecimal(string text, int decimals)
        {
            decimal value;
            if (!decimal.TryParse(text, out value))
                return 0;
            return Math.Round(value, decimals);
        }

        /// <summary>
        /// Shows message in a window kept on top of owner; it closes itself after seconds, or when
        /// it is clicked.
        /// </summary>
        public static void MessageOnTop(string message, Form owner, int fontSize, int seconds)
        {
            var frm = new Form
            {
                Text = owner.Text,
                TopMost = true,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterParent,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink
            };
            var lbl = new Label
            {
                Text = message,
                AutoSize = true,
                Padding = new Padding(20),
                Font = new Font("Arial", fontSize, GraphicsUnit.Point)
            };
            var timer = new Timer { Interval = seconds * 1000 };

            lbl.Click += (s, e) => frm.Close();
            timer.Tick += (s, e) => frm.Close();
            frm.FormClosed += (s, e) => timer.Dispose();
            frm.Controls.Add(lbl);
            frm.Show(owner);
            timer.Start();
        }
    }
}
