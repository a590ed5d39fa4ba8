/*
 * Provides KeyPress filters for text boxes that let only number-like characters through. Each
 * filter returns true only when Enter (character 13) is pressed, and then marks the key handled so
 * it is not typed. For any other key it returns false and sets Handled to block characters outside
 * its allowed set.
 */
namespace Regular30
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    class keyCheck
    {
        /// <summary>
        /// Allows control keys such as Backspace, digits, the current culture's decimal separator
        /// and '-'. A separator or '-' is rejected when the box already contains one, wherever the
        /// caret is. For example, typing '-' into "-5" is blocked.
        /// </summary>
        public static bool FloatCheckForNumbersAndSigns(object sender, KeyPressEventArgs e)
        {
            bool ReturnPressed = false;

            if (e.KeyChar == 13) // Testar Returntangenten
            {
                ReturnPressed = true;
            }
            if (ReturnPressed == false)
            {
                const char Delemiter = (char)45;// negativ tecken
                // sender is read as a TextBox only when the key is '-' or the separator.
                TextBox inputVal = sender as TextBox;
                bool inputvalid = true;


                // Convert.ToChar needs the separator string to be exactly one character, or it
                // throws.
                char DecSeparator = Convert.ToChar(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);

                if (!(Char.IsControl(e.KeyChar)) && !(Char.IsDigit(e.KeyChar)) &&
                    (e.KeyChar != DecSeparator) && (e.KeyChar != Delemiter))
                {
                    inputvalid = false;
                }
                if (e.KeyChar == Delemiter && inputVal.Text.IndexOf(Delemiter) > -1)
                {
                    inputvalid = false;
                }
                if (e.KeyChar == DecSeparator && inputVal.Text.IndexOf(DecSeparator) > -1)
                {
                    inputvalid = false;
                }
                e.Handled = !inputvalid;
                return false;
            }
            e.Handled = true;
            return true;
        }

        /// <summary>
        /// Works like the filter above but without '-', so only non-negative decimals can be typed.
        /// </summary>
        public static bool FloatCheckForNumbers(object sender, KeyPressEventArgs e)
        {
            bool ReturnPressed = false;

            if (e.KeyChar == 13) // Testar Returntangenten
            {
                ReturnPressed = true;
            }
            if (ReturnPressed == false)
            {
                TextBox inputVal = sender as TextBox;
                bool inputvalid = true;


                char DecSeparator = Convert.ToChar(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);

                if (!(Char.IsControl(e.KeyChar)) && !(Char.IsDigit(e.KeyChar)) &&
                    (e.KeyChar != DecSeparator))
                {
                    inputvalid = false;
                }
                if (e.KeyChar == DecSeparator && inputVal.Text.IndexOf(DecSeparator) > -1)
                {
                    inputvalid = false;
                }
                e.Handled = !inputvalid;
                return false;
            }
            e.Handled = true;
            return true;
        }


        /// <summary>
        /// Allows digits and control keys only. sender is not read, so any control can use it.
        /// </summary>
        public static bool IntCheckForNumbers(object sender, KeyPressEventArgs e)
        {
            bool ReturnPressed = false;
            if (e.KeyChar == 13) // Testar Returntangenten
            {
                ReturnPressed = true;
            }
            if (ReturnPressed == false)
            {
                bool inputvalid = true;

                if (!(Char.IsControl(e.KeyChar)) && !(Char.IsDigit(e.KeyChar)))
                {
                    inputvalid = false;
                }
                e.Handled = !inputvalid;
                return false;
            }
            e.Handled = true;
            return true;
        }

        /// <summary>
        /// Unlike the others, this is an instance method. It allows digits, control keys and a
        /// single '-', checked against the whole box text as above.
        /// </summary>
        public bool IntCheckForNegativNumbers(object sender, KeyPressEventArgs e)
        {
            bool ReturnPressed = false;

            if (e.KeyChar == 13) // Testar Returntangenten
            {
                ReturnPressed = true;
            }

            if (ReturnPressed == false)
            {
                const char Delemiter = (char)45;// negativ tecken
                TextBox inputVal = sender as TextBox;
                bool inputvalid = true;

                if (!(Char.IsControl(e.KeyChar)) && !(Char.IsDigit(e.KeyChar)) && (e.KeyChar != Delemiter))
                {
                    inputvalid = false;
                }
                if (e.KeyChar == Delemiter && inputVal.Text.IndexOf(Delemiter) > -1)
                {
                    inputvalid = false;
                }
                e.Handled = !inputvalid;
                return false;
            }
            else
            {
                e.Handled = true;
                return true;
            }
        }
    }
}
