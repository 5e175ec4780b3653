/*
 * Joins a list of single-digit scrollers into one decimal number: the first one added is the units
 * digit and each later one the next power of ten. Reading sums each digit times its place value,
 * and writing splits a number back into digits. A fixed count of the lowest digits can be read as
 * decimals through ValueDouble. The increase and decrease handlers find which digit the sender is
 * and step the whole value by that digit's place, so carries and borrows ripple into the higher
 * digits.
 */
using System;
using System.Collections.Generic;

namespace CysaRia
{
    internal class NumberScroller<T> where T : INumberScroller
    {
        #region Fields
        private List<T> _nsList = new List<T>();
        private int _Divider = 0;
        #endregion
        #region Contructors
        /// <param name="decimalDigits">Dictates the amount of DECIMAL digits a double value can have</param>
        public NumberScroller(int decimalDigits)
        {
            // _Divider is 10 to the decimalDigits; e.g. 2 gives 100, so an integer 1234 reads as
            // 12.34.
            this._Divider = Powerize10Integer(decimalDigits);
        }
        #endregion
        #region Methods
        public void AddNumberScroller(T ns)
        {
            this._nsList.Add(ns);
        }
        #endregion
        #region Properties
        public int ValueInteger
        {
            get
            {
                int s = 0;
                for (int i = 0; i < _nsList.Count; i++)
                    s += _nsList[i].GetValue() * Powerize10Integer(i);
                return s;
            }
            set
            {
                for (int i = 0; i < _nsList.Count; i++)
                    _nsList[i].SetValue((value / Powerize10Integer(i)) % 10);
            }
        }

        public double ValueDouble
        {
            get
            {
                return Convert.ToDouble(this.ValueInteger) / Convert.ToDouble(this._Divider);
            }
            set
            {
                // Convert.ToInt32 rounds to the nearest integer rather than truncating, so 12.34 *
                // 100 still becomes 1234 even if the product lands just below it.
                this.ValueInteger = Convert.ToInt32(value * this._Divider);
            }
        }
        #endregion
        #region Event Functions
        public void TryIncrease(T sender)
        {
            // A sender that is not in the list leaves the value unchanged; only the first matching
            // entry is used.
            for (int i = 0; i < _nsList.Count; i++)
                if (sender.Equals(_nsList[i]))
                {
                    // The step is allowed only while the digits from place i upward are below all
                    // nines. Example: with 4 digits and i = 1, ValueInteger / 10 must be under
                    // 999, so 9990 is blocked at the tens digit, but 9890 becomes 9900.
                    if (ValueInteger / Powerize10Integer(i) < (Powerize10Integer(_nsList.Count - i) - 1))
                        ValueInteger += Powerize10Integer(i);
                    break;
                }
        }
        public void TryDecrease(T sender)
        {
            for (int i = 0; i < _nsList.Count; i++)
                if (sender.Equals(_nsList[i]))
                {
                    // The step is allowed while any digit at place i or above is nonzero, so 100
                    // steps down at the units digit to 99 by borrowing, and the value never goes
                    // below zero.
                    if (ValueInteger / Powerize10Integer(i) > 0)
                        ValueInteger -= Powerize10Integer(i);
                    break;
                }
        }
        private int Powerize10Integer(int power) { return Convert.ToInt32(Powerize10Double(power)); }
        private double Powerize10Double(int power) { return Math.Pow(10, power); }

        #endregion
    }
    /// <summary>
    /// One digit's contract: GetValue returns it, and SetValue receives the digit NumberScroller
    /// computed for that place.
    /// </summary>
    internal interface INumberScroller
    {
        int GetValue();
        void SetValue(int value);
    }
}
