/*
 * A stateless collection of helpers for string trimming, directory and file checks, finding the
 * default printer through WMI, Unix-epoch conversion, integer-array rotation and averaging,
 * numeric checks and formatted division. No method reads or writes shared fields, so calls can be
 * made in any order on any instance. Several methods report results as 1 or 0 rather than bool.
 * Many catch exceptions and return a fallback such as 0, null, false or 1 January 1970.
 */
using System;
using System.Management;
using System.IO;
using System.Text.RegularExpressions;

namespace CommonActions
{
    public class CommonActions
    {
        // Kielikoodit, samat kuin rekisterin DEFAULT_LANG
        public enum enuLang { FIN = 1000, ENG = 3000 }

        public CommonActions()
        {

        }
        public string checkRight(string testStr, int testLenght)
        {
            // Trims first, then keeps the last testLenght characters, so " abcde " with 2 gives
            // "de". A length larger than the trimmed text makes the start index negative, and
            // Substring throws.
            string returnedVal = testStr.Trim().Substring(testStr.Trim().Length - testLenght);
            return returnedVal;
        }

        public string checkLeft(string testStr, int testLenght)
        {
            // Keeps the first testLenght characters of the trimmed text and throws when the
            // trimmed text is shorter than that.
            string returnedVal = testStr.Trim().Substring(0, testLenght);
            return returnedVal;
        }

        public int directoryFind(string strPath)
        {
            int intRet = 0;

            if (Directory.Exists(strPath))
            {
                intRet = 1;
            }
            else
            {
                intRet = 0;
            }

            return intRet;
        }

        public int directoryCreate(string strPath)
        {
            int intRet = 0;

            try
            {
                // CreateDirectory also succeeds when the directory already exists, so an existing
                // path returns 1 as well; any exception is rethrown to the caller.
                Directory.CreateDirectory(strPath);

                if (Directory.Exists(strPath))
                {
                    intRet = 1;
                }
                else
                {
                    intRet = 0;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return intRet;
        }

        public string GetDefaultPrinterName()
        {
            ObjectQuery oq = new ObjectQuery("SELECT * FROM Win32_Printer");
            ManagementObjectSearcher mos = new ManagementObjectSearcher(oq);

            try
            {
                foreach (ManagementObject mo in mos.Get())
                {
                    // If the Default property is not a bool, the as-cast gives null, which never
                    // equals true, so that printer is skipped. The first printer marked default
                    // wins, and a failed WMI query gives null.
                    if (mo["Default"] as Boolean? == true)
                    {
                        return mo["Name"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;

        }

        public int FileFind(string strToFind)
        {
            int intRet = 0;

            try
            {
                if (File.Exists(strToFind))
                {
                    intRet = 1;
                }

                return intRet;
            }
            catch (Exception)
            {
                return intRet;
            }

        }

        public int getEpochNow()
        {
            int intRet = 0;

            try
            {
                // Both values are subtracted without any time-zone conversion, and the fractional
                // seconds are cut off by the int cast.
                intRet = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
                return intRet;
            }
            catch (Exception)
            {

                return intRet;
            }


        }

        public DateTime fromEpoch(string strEpochVal)
        {
            DateTime dteRet;

            try
            {
                dteRet = new DateTime(1970, 1, 1);

                // Non-numeric or overflowing text makes long.Parse throw, and a value too large
                // for AddSeconds throws too. Both go to the catch, which returns the same 1970
                // date as input "0".
                long lngTest = long.Parse(strEpochVal);
                double dblTest = System.Convert.ToDouble(lngTest);

                dteRet = dteRet.AddSeconds(dblTest);
                return dteRet;
            }
            catch (Exception)
            {
                dteRet = new DateTime(1970, 1, 1);
                return dteRet;
            }
        }

        public int setEpochFromDate(DateTime tDate)
        {
            int intRet = 0;

            try
            {
                // The subtraction ignores tDate.Kind, so the result matches getEpochNow only when
                // tDate holds UTC time.
                intRet = (int)(tDate - new DateTime(1970, 1, 1)).TotalSeconds;
                return intRet;
            }
            catch (Exception)
            {

                return intRet;
            }


        }

        public bool IsDate(string strToCheck)
        {
            string _strIsDate = strToCheck;

            try
            {
                // Parsing uses the current culture, and any failure, including null input, gives
                // false.
                DateTime dt = DateTime.Parse(_strIsDate);

                return true;

            }
            catch
            {

                return false;
            }
        }

        public string onlyNumersLeft(string strInput)
        {

            // Removes every character except ASCII digits, so "+358 40-12" becomes "3584012".
            Regex rgx = new Regex("[^0-9]");
            return rgx.Replace(strInput, "");
        }

        public int[] ShiftRight(int[] arr)
        {
            int[] res = new int[arr.Length];

            for (int i = 0; i < arr.Length; i++)
            {
                // Rotates right by one, with the last item moving to the front: {1,2,3} gives
                // {3,1,2}. An empty array gives an empty result.
                res[i] = arr[(i == 0 ? arr.Length - 1 : i - 1)];
            }


            return res;
        }

        public int[] shiftLeft(int[] arr)
        {
            int[] res = new int[arr.Length];

            // Rotates left by one: {1,2,3} gives {2,3,1}. The length check below keeps an empty
            // array from indexing arr[0].
            for (int i = 0; i < arr.Length - 1; i++)
            {
                res[i] = arr[i + 1];
            }

            if (res.Length > 0)
            {
                res[res.Length - 1] = arr[0];
            }

            return res;
        }

        public int sumOfIntegerArrayItems(int[] arr)
        {
            int intLenght = 0;
            int intRet = 0;

            intLenght = arr.Length;

            if (intLenght > 0)
            {
                for (int i = 0; i < intLenght; i++)
                {
                    intRet = intRet + arr[i];
                }
            }

            return intRet;
        }

        public int avgOfIntegerArreyItems(int[] arr)
        {
            int intLenght = 0;
            int intSum = 0;
            int intRet = 0;

            intLenght = arr.Length;

            if (intLenght > 0)
            {
                intSum = sumOfIntegerArrayItems(arr);
                // Integer division truncates, so {1,2,2} gives 5/3 = 1. An empty array returns 0
                // and never divides.
                intRet = intSum / intLenght;

            }


            return intRet;
        }

        public bool isNumericString(string strTest)
        {
            int intTest;

            // Accepts only whole numbers within int range, so "12.5" gives false here but true in
            // isNumericStringD.
            bool isNumber = int.TryParse(strTest, out intTest);

            return isNumber;
        }

        public bool isNumericStringD(string strTest)
        {
            double intTest;

            bool isNumber = double.TryParse(strTest, out intTest);

            return isNumber;
        }

        public string divAndRoundInt(int intNum, int intDesi, int intDiv)
        {
            string strRet = string.Empty;
            double intDivided = 0;

            double dblIntNum = System.Convert.ToDouble(intNum);
            double dblIntDiv = System.Convert.ToDouble(intDiv);

            // The division is done in double, so a zero divisor gives infinity or NaN rather than
            // an exception.
            intDivided = dblIntNum / dblIntDiv;

            switch (intDesi)
            {
                case 1:
                    strRet = string.Format("{0:0.0}", intDivided);
                    break;
                case 2:
                    strRet = string.Format("{0:0.00}", intDivided);
                    break;
                case 3:
                    strRet = string.Format("{0:0.000}", intDivided);
                    break;
                case 4:
                    strRet = string.Format("{0:0.0000}", intDivided);
                    break;
                // A precision outside 1 to 4 falls back to two decimals. For example, (7, 2, 3)
                // gives 2.333… formatted as "2.33", with the current culture's decimal separator.
                default:
                    strRet = string.Format("{0:0.00}", intDivided);
                    break;
            }

            return strRet;
        }
    }
}
