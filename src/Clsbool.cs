using System;

namespace ZalteVio
   
{
    public class Clsbool
    {
        public event EventHandler ValueChanged;

        private bool blValue;
        public bool Value
        {
            get { return blValue; }
            set
            {
                // Every assignment raises ValueChanged, even when the new value equals the old
                // one.
                blValue = value;
                OnValueChange();
            }
        }

        void OnValueChange()
        {
            // With no subscribers the event field is null, so this check skips the call; handlers
            // receive null as their event arguments.
            if (ValueChanged != null)
                ValueChanged(this, null);
        }
    }
}
