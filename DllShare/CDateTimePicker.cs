/*
 * A date picker that joins the designer's container, and whose SetValue brings out-of-range dates
 * to the nearest bound instead of letting the Value setter throw.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DllShare
{
    public class CDateTimePicker : DateTimePicker
    {
        public CDateTimePicker(IContainer container)
        {
            // Joining the container makes the picker disposed together with it.
            container.Add(this);
        }

        /// <summary>
        /// Sets Value brought within MinDate..MaxDate.
        /// </summary>
        public void SetValue(DateTime Date)
        {
            if (Date < MinDate) Date = MinDate;
            if (Date > MaxDate) Date = MaxDate;
            Value = Date;
        }
    }
}
