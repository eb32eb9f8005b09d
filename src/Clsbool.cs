using System;

namespace ZalteVio
   
{
    public class Clsbool
    {
        public event EventHandler ValueChanged;

        private bool strValue;
        public bool StrValue
        {
            get { return strValue; }
            // Raises ValueChanged on every assignment, even when the value is unchanged.
            set
            {
                strValue = value;
                OnValueChange();
            }
        }

        void OnValueChange()
        {
            // Handlers receive null event args.
            if (ValueChanged != null)
                ValueChanged(this, null);
        }
    }
}
