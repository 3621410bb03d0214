/*
 * Static checks that text is a defined enum name, an integer, one of a list of strings, an email
 * address or made of one character class. Each character-class check builds a regex of disallowed
 * characters and passes the text when nothing matches, so empty text passes. Regex failures, such
 * as null input, are logged and reported as false rather than thrown.
 */
using System;
using System.Text.RegularExpressions;

namespace CALVERENCommon.DataValidation
{
    public class DataValidation
    {
        //Class methods
        public static bool IsEnumValid(Type enumType, string szText)
        {
            try
            {
                // Enum.Parse also accepts numeric text, so "7" parses even when no member has that
                // value; IsDefined then rejects it. Null, empty or unknown names throw
                // ArgumentException or its null-argument subclass, which is logged and gives
                // false.
                object enumObj = Enum.Parse(enumType, szText);
                if(!Enum.IsDefined(enumType, enumObj))
                {
                    return false;
                }
                return true;
            }
            catch(ArgumentException ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("DataValidation.IsEnumValid", ex);
                return false;
            }
        }

        public static bool IsIntValid(string szText)
        {
            // Uses default integer parsing: surrounding spaces and a leading sign pass, while
            // decimals, null and values beyond Int32 fail.
            if (!int.TryParse(szText, out int n))
            {
                return false;
            }
            return true;
        }

        public static bool IsIntValid(string szText, string[] szValues)
        {
            // Compares as case-sensitive strings, not as numbers, so "05" does not match "5"; an
            // empty list gives false.
            bool bValid = false;
            //Loop through range of values checking the current value
            //Against the input one
            foreach (string value in szValues)
            {
                if (string.Compare(szText, value) == 0)
                {
                    bValid = true;
                    break;
                }
            }

            return bValid;
        }

        public static bool IsUsernameValid(string szText)
        {
            // A username is valid only if it passes the email check.
            return IsEmail(szText);
        }

        public static bool IsPasswordValid(string szText)
        {
            // Passwords may hold only ASCII letters and digits.
            return IsAlphaNumeric(szText);
        }
        
        private static bool IsLowercase(string szText)
        {
            var r = new Regex("[^a-z]");
            var bLowercaseOnly = false;
            try
            {
                bLowercaseOnly = !r.IsMatch(szText);
            }
            catch(Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("DataValidation.IsLowercase", ex);
                return false;
            }

            return bLowercaseOnly;
        }


        private static bool IsUppercase(string szText)
        {
            var r = new Regex("[^A-Z]");
            var bUppercaseOnly = false;
            try
            {
                bUppercaseOnly = !r.IsMatch(szText);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("DataValidation.IsUppercase", ex);
                return false;
            }

            return bUppercaseOnly;
        }

        private static bool IsNumeric(string szText)
        {
            var r = new Regex("[^0-9]");
            var bNumericOnly = false;
            try
            {
                bNumericOnly = !r.IsMatch(szText);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("DataValidation.IsNumeric", ex);
                return false;
            }

            return bNumericOnly;
        }
        
        private static bool IsAlphaNumeric(string szText)
        {
            var r = new Regex("[^A-Za-z0-9]");
            var bAlphaNumeric = false;
            try
            {
                bAlphaNumeric = !r.IsMatch(szText);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("DataValidation.IsalphaNumeric", ex);
                return false;
            }

            return bAlphaNumeric;
        }

        private static bool IsEmail(string szEmail)
        {

            var expression = @"^(([^<>()[\]\\.,;:\s@\""]+(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$";
            var r = new Regex(expression);
            var bEmail = false;
            try
            {
               bEmail = r.IsMatch(szEmail);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("DataValidation.IsEmail", ex);
                return false;
            }
            
            return bEmail;
        }
    }
}
