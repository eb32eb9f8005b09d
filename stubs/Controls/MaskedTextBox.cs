// Stand-in for TextBoxOnlyIntOrLetter.MaskedTextBox, an outside control that no registry serves:
// a text box that takes only the characters its mask names.
using System.Windows.Forms;

namespace TextBoxOnlyIntOrLetter
{
    public class MaskedTextBox : TextBox
    {
        public enum MaskType { None, UpperLetterAndNumber }

        MaskType mask;

        public MaskType Masktype
        {
            get { return mask; }
            set { mask = value; CharacterCasing = value == MaskType.UpperLetterAndNumber ? CharacterCasing.Upper : CharacterCasing.Normal; }
        }

        /// <summary>UpperLetterAndNumber: letters and digits only, shown upper case.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (mask == MaskType.UpperLetterAndNumber && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            if (mask == MaskType.UpperLetterAndNumber)
            {
                string kept = "";
                foreach (char c in Text) if (char.IsLetterOrDigit(c)) kept += char.ToUpperInvariant(c);
                if (kept != Text) { Text = kept; SelectionStart = kept.Length; return; }
            }
            base.OnTextChanged(e);
        }
    }
}
