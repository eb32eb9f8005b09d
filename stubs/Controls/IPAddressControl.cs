// Stand-in for IPAddressControlLib.IPAddressControl, an outside control that no registry serves:
// four number fields for an IPv4 address. Text gives "a.b.c.d", or "" while every field is blank.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : Control
    {
        // The base constructor already sets colours and fonts, before the fields exist: each
        // override below skips them until then.
        readonly TextBox[] fields = new TextBox[4];
        bool readOnly;

        public IPAddressControl()
        {
            for (int i = 0; i < fields.Length; i++)
            {
                int index = i;
                TextBox box = new TextBox { BorderStyle = BorderStyle.None, MaxLength = 3, TextAlign = HorizontalAlignment.Center };
                box.KeyPress += (sender, e) => OnFieldKeyPress(index, e);
                box.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
                fields[i] = box;
                Controls.Add(box);
            }
            BackColor = SystemColors.Window;
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; foreach (TextBox box in fields) if (box != null) box.ReadOnly = value; }
        }

        /// <summary>The address as "a.b.c.d"; "" while no field holds a digit.</summary>
        public override string Text
        {
            get
            {
                if (Array.TrueForAll(fields, f => f.Text.Length == 0)) return "";
                return string.Join(".", Array.ConvertAll(fields, f => f.Text.Length == 0 ? "0" : f.Text));
            }
            set
            {
                string[] parts = (value ?? "").Split('.');
                for (int i = 0; i < fields.Length; i++) fields[i].Text = i < parts.Length ? parts[i].Trim() : "";
            }
        }

        /// <summary>Digits only, each field at most 255; '.' or a third digit moves on to the next field.</summary>
        void OnFieldKeyPress(int index, KeyPressEventArgs e)
        {
            TextBox box = fields[index];
            if (e.KeyChar == '.' || e.KeyChar == ' ')
            {
                e.Handled = true;
                if (index < 3 && box.Text.Length > 0) fields[index + 1].Focus();
                return;
            }
            if (char.IsControl(e.KeyChar)) return;
            if (!char.IsDigit(e.KeyChar)) { e.Handled = true; return; }
            string next = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString());
            if (int.Parse(next) > 255) { e.Handled = true; return; }
            if (next.Length == 3 && index < 3)
            {
                e.Handled = true;
                box.Text = next;
                fields[index + 1].Focus();
                fields[index + 1].SelectAll();
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (fields[3] == null) return;
            int dot = 6, width = (ClientSize.Width - 3 * dot - 4) / 4, top = Math.Max(2, (ClientSize.Height - fields[0].Height) / 2);
            for (int i = 0; i < fields.Length; i++)
                fields[i].SetBounds(2 + i * (width + dot), top, width, fields[i].Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (fields[3] == null) return;
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Sunken);
            using (Brush b = new SolidBrush(ForeColor))
                for (int i = 0; i < 3; i++)
                    e.Graphics.DrawString(".", Font, b, fields[i].Right, fields[i].Top);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            foreach (TextBox box in fields) if (box != null) box.BackColor = BackColor;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            foreach (TextBox box in fields) if (box != null) box.Font = Font;
            PerformLayout();
        }
    }
}
