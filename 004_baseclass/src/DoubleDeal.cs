/*
 * Rounds or truncates a number to a configured count of decimal places, where a negative count
 * rounds to tens, hundreds and so on. The constructor stores the count and, for negative counts,
 * the power of ten `y` that the private one-argument helpers use. `GetDestinePrecision` picks
 * `ToRound` when `Precision` is true and `ToFixed` otherwise. The public two-argument overloads
 * ignore the fields and work out their power of ten locally.
 */
using System;

namespace baseclass
{
    public class DoubleDeal
    {
        public int decimals;
        private int y;
        public bool Precision = true;

        public DoubleDeal(int decimals,bool precision)
        {
            this.decimals = decimals;
            Precision = precision;
            if (decimals < 0)
            {
                // `y` is set only for negative counts (-2 gives 100) and stays 0 otherwise, since
                // only the negative branches read it.
                y = (int)Math.Pow(10, Math.Abs(decimals));
            }
        }
        /// <summary>
        /// 系统参数是《向下小数精度处理》
        /// </summary>
        private double ToFixed(double d)
        {
            string ch = d.ToString();
            // Returns early when the text already has no more fractional digits than allowed: 1.25
            // with 2 decimals gives ".25", length 3 minus 1, so 2 and no change.
            if (ch.Contains(".")&&ch.Substring(ch.IndexOf('.')).Length-1 <= decimals)
            {
                return d;
            }
            if (decimals >= 0)
            {
                double pow_number = Math.Pow(10, decimals);
                if (d < 0)
                {
                    // Ceiling on a negative fraction moves toward zero, so both branches truncate:
                    // -1.237 at 2 decimals gives -1 + ceil(-23.7)/100 = -1.23. The fraction is
                    // taken in decimal so it keeps the digits the double prints as.
                    return Math.Truncate(d) + Math.Ceiling((double)((decimal)d - (decimal)Math.Truncate(d)) * pow_number) / pow_number;
                }
                else
                {
                    return Math.Truncate(d) + Math.Floor((double)((decimal)d - (decimal)Math.Truncate(d)) * pow_number) / pow_number;
                }

            }
            else
            {
                double div_number = Math.Truncate(d);
                // Drops whole units below `y`: 1234.5 with `y` 100 gives 1234/100 = 12.34,
                // truncated to 12, times 100 = 1200.
                return Math.Truncate(div_number / y) * y;
            }
        }
        public double ToFixed(double d,int decimals)
        {
            string ch = d.ToString();
            if (ch.Contains(".") && ch.Substring(ch.IndexOf('.')).Length-1 <= decimals)
            {
                return d;
            }
            if (decimals >= 0)
            {
                double pow_number = Math.Pow(10, decimals);
                if (d < 0)
                {
                    return Math.Truncate(d) + Math.Ceiling((double)((decimal)d - (decimal)Math.Truncate(d)) * pow_number) / pow_number;
                }
                else
                {
                    return Math.Truncate(d) + Math.Floor((double)((decimal)d - (decimal)Math.Truncate(d)) * pow_number) / pow_number;
                }

            }
            else
            {
                double div_number = Math.Truncate(d);
                int y = (int)Math.Pow(10, Math.Abs(decimals));
                return Math.Truncate(div_number / y) * y;
            }
        }
        /// <summary>
        /// 系统参数是《按 C# 默认格式化-小数精度处理》
        /// </summary>
        private double ToRound(double d)
        {
            if (decimals >= 0)
            {
                // The "F" format rounds to the count, and the text is parsed back: 1.236 with 2
                // decimals gives "1.24", then 1.24.
                return Convert.ToDouble(string.Format("{0:F" + decimals + "}", d));
            }
            else
            {
                double div_number = Math.Truncate(d);
                // Scales down, rounds to a whole number and scales back: 1260.7 with `y` 100 gives
                // 1260/100 = 12.6, which becomes 13 and then 1300.
                return ToRound(div_number / y,0) * y;
            }

        }
        public double ToRound(double d,int decimals)
        {
            if (decimals >= 0)
            {
                return Convert.ToDouble(string.Format("{0:F" + decimals + "}", d));
            }
            else
            {
                double div_number = Math.Truncate(d);
                int y = (int)Math.Pow(10, Math.Abs(decimals));
                return ToRound(div_number / y,0) * y;
            }
        }
        private decimal ToRound(decimal d)
        {
            if (decimals >= 0)
            {
                // The decimal version works the same way as the double one, but formats and parses
                // a decimal value.
                return Convert.ToDecimal(string.Format("{0:F" + decimals + "}", d));
            }
            else
            {
                decimal div_number = Math.Truncate(d);
                return ToRound(div_number / y, 0) * y;
            }
        }
        public decimal ToRound(decimal d, int decimals)
        {
            if (decimals >= 0)
            {
                return Convert.ToDecimal(string.Format("{0:F" + decimals + "}", d));
            }
            else
            {
                decimal div_number = Math.Truncate(d);
                int y = (int)Math.Pow(10, Math.Abs(decimals));
                return ToRound(div_number / y, 0) * y;
            }
        }
        public double GetDestinePrecision(double d)
        {
            return Precision ? this.ToRound(d) : this.ToFixed(d);
        }

        public string GetDestinePrecision(string ls_value)
        {
            double dec = Convert.ToDouble(ls_value);
            return (Precision ? this.ToRound(dec).ToString() : this.ToFixed(dec).ToString());
           }
        
        public decimal GetDestinePrecision(decimal d)
        {
            // Truncation has no decimal overload, so the value passes through double and back.
            return Precision ? this.ToRound(d) : Convert.ToDecimal(this.ToFixed(Convert.ToDouble(d)));
        }
    }
}
