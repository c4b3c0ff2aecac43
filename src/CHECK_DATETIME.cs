/*
 * Validates and converts date, time and amount strings. It checks four-digit years, "yyyy/mm/dd"
 * Shamsi dates, "dd-mm-yyyy" Gregorian dates and "hh:mm" times, and offers two leap-year tests, a
 * Gregorian-to-Shamsi converter with its inverse, and a spelling of whole numbers in Persian
 * words. The date checks consult KABISEH_F or KABISEH_L only for the one day of the year that
 * depends on a leap year. LATIN_To_FARSIDATE works arithmetically from two month tables.
 * FARSI_LATINDATE makes a rough Gregorian guess and then searches twelve days either side of it,
 * using LATIN_To_FARSIDATE until the Shamsi strings match. TABDIL_MABLAGH_HORUF cuts a digit
 * string into hundreds, tens and units groups and builds words from YEKAN, DAHGAN and SADGAN.
 */
using System;
using System.Windows.Forms;
namespace DateConvert;

/// <summary>
/// The class has no fields, so every method's result depends only on its arguments and on the other
/// methods it calls. The only method that calls another for its answer is FARSI_LATINDATE, which
/// calls LATIN_To_FARSIDATE up to 25 times per call. The amount speller, in turn, calls the three
/// digit-word helpers.
/// </summary>
public class CHECK_DATETIME
{
    //################################*** CHECK DATE:

    /// <summary>
    /// Check YEAR: 
    /// FARSI YEAR --> Like: 1327 , 1377,
    /// LATIN YEAR --> Like: 1948 , 1998, 
    /// </summary>
    public bool CHECK_YEAR(string YEAR)
    {

        //#### CHECK TOOLE RECORD==4:
        if (YEAR.Length != 4)
            return false;

        //#### CHECK MAGHADIR RAGAM HA:
        if (YEAR.Substring(0, 1) == "1" | YEAR.Substring(0, 1) == "2" | YEAR.Substring(0, 1) == "3" | YEAR.Substring(0, 1) == "4" | YEAR.Substring(0, 1) == "5" | YEAR.Substring(0, 1) == "6" | YEAR.Substring(0, 1) == "7" | YEAR.Substring(0, 1) == "8" | YEAR.Substring(0, 1) == "9")
        {
            // This is reached only when the length is exactly 4 and the first character is 1 to 9.
            // Because of that, the non-short-circuit | operators can evaluate every Substring
            // without going out of range. A leading zero is refused by the outer test, so "0999"
            // fails. A null YEAR has already thrown NullReferenceException at the length test,
            // before this point.
            if (YEAR.Substring(1, 1) == "0" | YEAR.Substring(1, 1) == "1" | YEAR.Substring(1, 1) == "2" | YEAR.Substring(1, 1) == "3" | YEAR.Substring(1, 1) == "4" | YEAR.Substring(1, 1) == "5" | YEAR.Substring(1, 1) == "6" | YEAR.Substring(1, 1) == "7" | YEAR.Substring(1, 1) == "8" | YEAR.Substring(1, 1) == "9")
            {
                // The third character gets the same digit test. A failure returns false through
                // the matching else below, so "19a8" passes the first two tests and stops here.
                if (YEAR.Substring(2, 1) == "0" | YEAR.Substring(2, 1) == "1" | YEAR.Substring(2, 1) == "2" | YEAR.Substring(2, 1) == "3" | YEAR.Substring(2, 1) == "4" | YEAR.Substring(2, 1) == "5" | YEAR.Substring(2, 1) == "6" | YEAR.Substring(2, 1) == "7" | YEAR.Substring(2, 1) == "8" | YEAR.Substring(2, 1) == "9")
                {
                    // The last digit is tested in negated form with && and returns false directly.
                    // Falling through this whole nest therefore means all four characters are
                    // decimal digits, and only then is the prefix list consulted.
                    if (YEAR.Substring(3, 1) != "0" && YEAR.Substring(3, 1) != "1" && YEAR.Substring(3, 1) != "2" && YEAR.Substring(3, 1) != "3" && YEAR.Substring(3, 1) != "4" && YEAR.Substring(3, 1) != "5" && YEAR.Substring(3, 1) != "6" && YEAR.Substring(3, 1) != "7" && YEAR.Substring(3, 1) != "8" && YEAR.Substring(3, 1) != "9")
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }

        //### CHECK 2 RAGAM AVAL:
        if (YEAR.Substring(0, 2) != "12" & YEAR.Substring(0, 2) != "13" & YEAR.Substring(0, 2) != "14" & YEAR.Substring(0, 2) != "15" & YEAR.Substring(0, 2) != "16" & YEAR.Substring(0, 2) != "18" & YEAR.Substring(0, 2) != "19" & YEAR.Substring(0, 2) != "20" & YEAR.Substring(0, 2) != "21" & YEAR.Substring(0, 2) != "22")
            return false;


        // Reaching this line needs the first two characters to be one of 12 to 16 or 18 to 22.
        // Because 17 is not in the list, "1750" returns false while "1377", "1850" and "1998"
        // return true. Every test is a text comparison, so nothing here can throw once the length
        // is known.
        return true;

    }



    /// <summary>
    /// CHECK DATE SHAMSI:
    /// Like: 1370/01/31
    /// </summary>
    public bool CHECK_DATE_F(string FARSI_DATE)
    {
        //======================================================

        //########### CHECK TOOLE RECORD===10:
        if (FARSI_DATE.Length != 10 || FARSI_DATE.Substring(4, 1) != "/" || FARSI_DATE.Substring(7, 1) != "/")
            return false;

        //########## CHECK MAGHDIR KAKTAR HA:
        if (FARSI_DATE.Substring(0, 1) == "1" | FARSI_DATE.Substring(0, 1) == "2" | FARSI_DATE.Substring(0, 1) == "3" | FARSI_DATE.Substring(0, 1) == "4" | FARSI_DATE.Substring(0, 1) == "5" | FARSI_DATE.Substring(0, 1) == "6" | FARSI_DATE.Substring(0, 1) == "7" | FARSI_DATE.Substring(0, 1) == "8" | FARSI_DATE.Substring(0, 1) == "9")
        {
            // The length and separator test uses ||, so Substring(4,1) and Substring(7,1) run only
            // on ten-character strings. From here on every index from 0 to 9 exists, which lets
            // these digit tests use | safely. As in CHECK_YEAR, the outer test rejects a year
            // starting with 0.
            if (FARSI_DATE.Substring(1, 1) == "0" | FARSI_DATE.Substring(1, 1) == "1" | FARSI_DATE.Substring(1, 1) == "2" | FARSI_DATE.Substring(1, 1) == "3" | FARSI_DATE.Substring(1, 1) == "4" | FARSI_DATE.Substring(1, 1) == "5" | FARSI_DATE.Substring(1, 1) == "6" | FARSI_DATE.Substring(1, 1) == "7" | FARSI_DATE.Substring(1, 1) == "8" | FARSI_DATE.Substring(1, 1) == "9")
            {
                if (FARSI_DATE.Substring(2, 1) == "0" | FARSI_DATE.Substring(2, 1) == "1" | FARSI_DATE.Substring(2, 1) == "2" | FARSI_DATE.Substring(2, 1) == "3" | FARSI_DATE.Substring(2, 1) == "4" | FARSI_DATE.Substring(2, 1) == "5" | FARSI_DATE.Substring(2, 1) == "6" | FARSI_DATE.Substring(2, 1) == "7" | FARSI_DATE.Substring(2, 1) == "8" | FARSI_DATE.Substring(2, 1) == "9")
                {
                    // Only the four year characters are checked digit by digit. Month and day are
                    // checked below against fixed two-character lists, which also refuses letters
                    // in those positions.
                    if (FARSI_DATE.Substring(3, 1) != "0" && FARSI_DATE.Substring(3, 1) != "1" && FARSI_DATE.Substring(3, 1) != "2" && FARSI_DATE.Substring(3, 1) != "3" && FARSI_DATE.Substring(3, 1) != "4" && FARSI_DATE.Substring(3, 1) != "5" && FARSI_DATE.Substring(3, 1) != "6" && FARSI_DATE.Substring(3, 1) != "7" && FARSI_DATE.Substring(3, 1) != "8" && FARSI_DATE.Substring(3, 1) != "9")
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }


        //######## CHECK MAGHADIR MAAH & ROOZ:
        if (FARSI_DATE.Substring(5, 2) != "01" & FARSI_DATE.Substring(5, 2) != "02" & FARSI_DATE.Substring(5, 2) != "03" & FARSI_DATE.Substring(5, 2) != "04" & FARSI_DATE.Substring(5, 2) != "05" & FARSI_DATE.Substring(5, 2) != "06" & FARSI_DATE.Substring(5, 2) != "07" & FARSI_DATE.Substring(5, 2) != "08" & FARSI_DATE.Substring(5, 2) != "09" & FARSI_DATE.Substring(5, 2) != "10" & FARSI_DATE.Substring(5, 2) != "11" & FARSI_DATE.Substring(5, 2) != "12")
            return false;
        // The day must be one of "01" to "31" exactly, so single-digit parts need their zero:
        // "1370/1/31" already failed the length test, and "1370/01/00" fails here. The month at
        // indexes 5 and 6 was matched against "01" to "12" just above.
        if (FARSI_DATE.Substring(8, 2) != "01" & FARSI_DATE.Substring(8, 2) != "02" & FARSI_DATE.Substring(8, 2) != "03" & FARSI_DATE.Substring(8, 2) != "04" & FARSI_DATE.Substring(8, 2) != "05" & FARSI_DATE.Substring(8, 2) != "06" & FARSI_DATE.Substring(8, 2) != "07" & FARSI_DATE.Substring(8, 2) != "08" & FARSI_DATE.Substring(8, 2) != "09" & FARSI_DATE.Substring(8, 2) != "10" & FARSI_DATE.Substring(8, 2) != "11" & FARSI_DATE.Substring(8, 2) != "12" & FARSI_DATE.Substring(8, 2) != "13" & FARSI_DATE.Substring(8, 2) != "14" & FARSI_DATE.Substring(8, 2) != "15" & FARSI_DATE.Substring(8, 2) != "16" & FARSI_DATE.Substring(8, 2) != "17" & FARSI_DATE.Substring(8, 2) != "18" & FARSI_DATE.Substring(8, 2) != "19" & FARSI_DATE.Substring(8, 2) != "20" & FARSI_DATE.Substring(8, 2) != "21" & FARSI_DATE.Substring(8, 2) != "22" & FARSI_DATE.Substring(8, 2) != "23" & FARSI_DATE.Substring(8, 2) != "24" & FARSI_DATE.Substring(8, 2) != "25" & FARSI_DATE.Substring(8, 2) != "26" & FARSI_DATE.Substring(8, 2) != "27" & FARSI_DATE.Substring(8, 2) != "28" & FARSI_DATE.Substring(8, 2) != "29" & FARSI_DATE.Substring(8, 2) != "30" & FARSI_DATE.Substring(8, 2) != "31")
            return false;
        // Months 07 to 12 cannot have day 31, which leaves months 01 to 06 as the only 31-day
        // months. Month 12 with day 30 then needs KABISEH_F to accept the year. "1375/12/30"
        // passes because 1375 − 1003 = 372 is a multiple of 4; "1376/12/30" fails. The else if
        // needs no day-31 case for month 12, since the first test already refused it.
        if ((FARSI_DATE.Substring(5, 2) == "07" || FARSI_DATE.Substring(5, 2) == "08" || FARSI_DATE.Substring(5, 2) == "09" || FARSI_DATE.Substring(5, 2) == "10" || FARSI_DATE.Substring(5, 2) == "11" || FARSI_DATE.Substring(5, 2) == "12") && FARSI_DATE.Substring(8, 2) == "31")
            return false;
        else if (FARSI_DATE.Substring(5, 2) == "12" && FARSI_DATE.Substring(8, 2) == "30" && !KABISEH_F(FARSI_DATE.Substring(0, 4)))
            return false;


        //###### CHECK 2 RAGAME AVAL:
        if (FARSI_DATE.Substring(0, 2) != "12" & FARSI_DATE.Substring(0, 2) != "13" & FARSI_DATE.Substring(0, 2) != "14" & FARSI_DATE.Substring(0, 2) != "15" & FARSI_DATE.Substring(0, 2) != "16")
            return false;

        // Reached only when the year starts with 12 to 16. So "1199/01/01" and "1700/01/01" are
        // refused even though every other part is well formed, while "1370/01/31" returns true.
        return true;
        //======================================================

    }



    /// <summary>
    /// CHECK DATE MILADY:
    /// Like: 31-01-1991
    /// </summary>
    public bool CHECK_DATE_L(string LATIN_DATE)
    {
        //======================================================

        //########### CHECK TOOLE RECORD===10:
        if (LATIN_DATE.Length != 10 || LATIN_DATE.Substring(2, 1) != "-" || LATIN_DATE.Substring(5, 1) != "-")
            return false;


        //########## CHECK MAGHDIR KAKTAR HA:
        if (LATIN_DATE.Substring(6, 1) == "1" | LATIN_DATE.Substring(6, 1) == "2" | LATIN_DATE.Substring(6, 1) == "3" | LATIN_DATE.Substring(6, 1) == "4" | LATIN_DATE.Substring(6, 1) == "5" | LATIN_DATE.Substring(6, 1) == "6" | LATIN_DATE.Substring(6, 1) == "7" | LATIN_DATE.Substring(6, 1) == "8" | LATIN_DATE.Substring(6, 1) == "9")
        {
            // In this format the year sits at indexes 6 to 9, after the day and month, and its
            // first character must be 1 to 9. The || in the length test guarantees these indexes
            // exist before any Substring here runs.
            if (LATIN_DATE.Substring(7, 1) == "0" | LATIN_DATE.Substring(7, 1) == "1" | LATIN_DATE.Substring(7, 1) == "2" | LATIN_DATE.Substring(7, 1) == "3" | LATIN_DATE.Substring(7, 1) == "4" | LATIN_DATE.Substring(7, 1) == "5" | LATIN_DATE.Substring(7, 1) == "6" | LATIN_DATE.Substring(7, 1) == "7" | LATIN_DATE.Substring(7, 1) == "8" | LATIN_DATE.Substring(7, 1) == "9")
            {
                // The third year digit is tested the same way. A letter in any year position ends
                // in one of the else branches below with false.
                if (LATIN_DATE.Substring(8, 1) == "0" | LATIN_DATE.Substring(8, 1) == "1" | LATIN_DATE.Substring(8, 1) == "2" | LATIN_DATE.Substring(8, 1) == "3" | LATIN_DATE.Substring(8, 1) == "4" | LATIN_DATE.Substring(8, 1) == "5" | LATIN_DATE.Substring(8, 1) == "6" | LATIN_DATE.Substring(8, 1) == "7" | LATIN_DATE.Substring(8, 1) == "8" | LATIN_DATE.Substring(8, 1) == "9")
                {
                    if (LATIN_DATE.Substring(9, 1) != "0" && LATIN_DATE.Substring(9, 1) != "1" && LATIN_DATE.Substring(9, 1) != "2" && LATIN_DATE.Substring(9, 1) != "3" && LATIN_DATE.Substring(9, 1) != "4" && LATIN_DATE.Substring(9, 1) != "5" && LATIN_DATE.Substring(9, 1) != "6" && LATIN_DATE.Substring(9, 1) != "7" && LATIN_DATE.Substring(9, 1) != "8" && LATIN_DATE.Substring(9, 1) != "9")
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }

        //######## CHECK MAGHADIR MAAH & ROOZ:
        if (LATIN_DATE.Substring(3, 2) != "01" & LATIN_DATE.Substring(3, 2) != "02" & LATIN_DATE.Substring(3, 2) != "03" & LATIN_DATE.Substring(3, 2) != "04" & LATIN_DATE.Substring(3, 2) != "05" & LATIN_DATE.Substring(3, 2) != "06" & LATIN_DATE.Substring(3, 2) != "07" & LATIN_DATE.Substring(3, 2) != "08" & LATIN_DATE.Substring(3, 2) != "09" & LATIN_DATE.Substring(3, 2) != "10" & LATIN_DATE.Substring(3, 2) != "11" & LATIN_DATE.Substring(3, 2) != "12")
            return false;
        // The day occupies indexes 0 and 1 and must be one of "01" to "31". The month at indexes 3
        // and 4 has just been matched against "01" to "12".
        if (LATIN_DATE.Substring(0, 2) != "01" & LATIN_DATE.Substring(0, 2) != "02" & LATIN_DATE.Substring(0, 2) != "03" & LATIN_DATE.Substring(0, 2) != "04" & LATIN_DATE.Substring(0, 2) != "05" & LATIN_DATE.Substring(0, 2) != "06" & LATIN_DATE.Substring(0, 2) != "07" & LATIN_DATE.Substring(0, 2) != "08" & LATIN_DATE.Substring(0, 2) != "09" & LATIN_DATE.Substring(0, 2) != "10" & LATIN_DATE.Substring(0, 2) != "11" & LATIN_DATE.Substring(0, 2) != "12" & LATIN_DATE.Substring(0, 2) != "13" & LATIN_DATE.Substring(0, 2) != "14" & LATIN_DATE.Substring(0, 2) != "15" & LATIN_DATE.Substring(0, 2) != "16" & LATIN_DATE.Substring(0, 2) != "17" & LATIN_DATE.Substring(0, 2) != "18" & LATIN_DATE.Substring(0, 2) != "19" & LATIN_DATE.Substring(0, 2) != "20" & LATIN_DATE.Substring(0, 2) != "21" & LATIN_DATE.Substring(0, 2) != "22" & LATIN_DATE.Substring(0, 2) != "23" & LATIN_DATE.Substring(0, 2) != "24" & LATIN_DATE.Substring(0, 2) != "25" & LATIN_DATE.Substring(0, 2) != "26" & LATIN_DATE.Substring(0, 2) != "27" & LATIN_DATE.Substring(0, 2) != "28" & LATIN_DATE.Substring(0, 2) != "29" & LATIN_DATE.Substring(0, 2) != "30" & LATIN_DATE.Substring(0, 2) != "31")
            return false;

        // None of the five listed months may have day 31. Month 02 is in the list so that 31
        // February is refused here, before the separate February tests. For example, "31-04-2020"
        // returns false, while "31-05-2020" continues.
        if ((LATIN_DATE.Substring(3, 2) == "02" || LATIN_DATE.Substring(3, 2) == "04" || LATIN_DATE.Substring(3, 2) == "06" || LATIN_DATE.Substring(3, 2) == "09" || LATIN_DATE.Substring(3, 2) == "11") && LATIN_DATE.Substring(0, 2) == "31")
            return false;

        // 30 February is always refused. Only 29 February goes on to the leap-year test below.
        if (LATIN_DATE.Substring(3, 2) == "02" && LATIN_DATE.Substring(0, 2) == "30")
            return false;
        // February 29 needs KABISEH_L, which follows the Gregorian leap-year rule.
        if (LATIN_DATE.Substring(3, 2) == "02" && LATIN_DATE.Substring(0, 2) == "29" && !KABISEH_L(LATIN_DATE.Substring(6, 4)))
            return false;


        //###### CHECK 2 RAGAME AVAL:
        if (LATIN_DATE.Substring(6, 2) != "18" & LATIN_DATE.Substring(6, 2) != "19" & LATIN_DATE.Substring(6, 2) != "20" & LATIN_DATE.Substring(6, 2) != "21" & LATIN_DATE.Substring(6, 2) != "22")
            return false;

        // The year must start with 18 to 22, so "01-01-1799" and "01-01-2300" are refused.
        // Together with the tests above, "29-02-2000" returns true, and "29-02-2100" returns false
        // through KABISEH_L.
        return true;
        //======================================================

    }



    /// <summary>
    /// CHECK TIME:
    /// Like: 10:15
    /// </summary>
    public bool CHECK_TIME(string T)
    {
        // Expects exactly "hh:mm" with a colon at index 2, and the || makes Substring(2,1) run
        // only when the length is 5. Seconds are not accepted, so "10:15:00" fails here, and so
        // does "7:30". A null T throws NullReferenceException on Length instead of returning
        // false.
        if (T.Length != 5 || T.Substring(2, 1) != ":")
            return false;

        // Hours are a 24-hour value from "00" to "23", so "24:00" is refused.
        if (T.Substring(0, 2) != "00" & T.Substring(0, 2) != "01" & T.Substring(0, 2) != "02" & T.Substring(0, 2) != "03" & T.Substring(0, 2) != "04" & T.Substring(0, 2) != "05" & T.Substring(0, 2) != "06" & T.Substring(0, 2) != "07" & T.Substring(0, 2) != "08" & T.Substring(0, 2) != "09" & T.Substring(0, 2) != "10" & T.Substring(0, 2) != "11" & T.Substring(0, 2) != "12" & T.Substring(0, 2) != "13" & T.Substring(0, 2) != "14" & T.Substring(0, 2) != "15" & T.Substring(0, 2) != "16" & T.Substring(0, 2) != "17" & T.Substring(0, 2) != "18" & T.Substring(0, 2) != "19" & T.Substring(0, 2) != "20" & T.Substring(0, 2) != "21" & T.Substring(0, 2) != "22" & T.Substring(0, 2) != "23")
            return false;


        // Minutes may be "00" to "59". "00" sits at the end of the list, but every item is
        // compared, so its position does not matter.
        if (T.Substring(3, 2) != "01" & T.Substring(3, 2) != "02" & T.Substring(3, 2) != "03" & T.Substring(3, 2) != "04" & T.Substring(3, 2) != "05" & T.Substring(3, 2) != "06" & T.Substring(3, 2) != "07" & T.Substring(3, 2) != "08" & T.Substring(3, 2) != "09" & T.Substring(3, 2) != "10" & T.Substring(3, 2) != "11" & T.Substring(3, 2) != "12" & T.Substring(3, 2) != "13" & T.Substring(3, 2) != "14" & T.Substring(3, 2) != "15" & T.Substring(3, 2) != "16" & T.Substring(3, 2) != "17" & T.Substring(3, 2) != "18" & T.Substring(3, 2) != "19" & T.Substring(3, 2) != "20" & T.Substring(3, 2) != "21" & T.Substring(3, 2) != "22" & T.Substring(3, 2) != "23" & T.Substring(3, 2) != "24" & T.Substring(3, 2) != "25" & T.Substring(3, 2) != "26" & T.Substring(3, 2) != "27" & T.Substring(3, 2) != "28" & T.Substring(3, 2) != "29" & T.Substring(3, 2) != "30" & T.Substring(3, 2) != "31" & T.Substring(3, 2) != "32" & T.Substring(3, 2) != "33" & T.Substring(3, 2) != "34" & T.Substring(3, 2) != "35" & T.Substring(3, 2) != "36" & T.Substring(3, 2) != "37" & T.Substring(3, 2) != "38" & T.Substring(3, 2) != "39" & T.Substring(3, 2) != "40" & T.Substring(3, 2) != "41" & T.Substring(3, 2) != "42" & T.Substring(3, 2) != "43" & T.Substring(3, 2) != "44" & T.Substring(3, 2) != "45" & T.Substring(3, 2) != "46" & T.Substring(3, 2) != "47" & T.Substring(3, 2) != "48" & T.Substring(3, 2) != "49" & T.Substring(3, 2) != "50" & T.Substring(3, 2) != "51" & T.Substring(3, 2) != "52" & T.Substring(3, 2) != "53" & T.Substring(3, 2) != "54" & T.Substring(3, 2) != "55" & T.Substring(3, 2) != "56" & T.Substring(3, 2) != "57" & T.Substring(3, 2) != "58" & T.Substring(3, 2) != "59" & T.Substring(3, 2) != "00")
            return false;


        // For example, "23:59" and "00:00" pass, while "12:60" fails on the minute list.
        return true;

    }



    /// <summary>
    /// CHECK KABISEH:
    /// Like: 1327 , 1382
    /// </summary>
    public bool KABISEH_F(string YEAR)
    {

        // Tests membership in the sequence 1003, 1007, 1011 and so on up to 9999 by walking it and
        // comparing text. A year is accepted when it is a four-digit number whose value minus 1003
        // is a multiple of four: "1375" gives 372 = 4 × 93 and returns true, while "1376" returns
        // false. Values below 1003, strings with spaces or leading zeros, and null never match.
        int i = 1003;
        do
        {
            // Convert.ToString(int) gives the plain decimal digits, so this is exact text
            // equality. A string == comparison with null is simply false, so null input does not
            // throw. Without a match, all 2250 values of the sequence are compared.
            if (YEAR == System.Convert.ToString(i))
            {
                return true;
            }
            // The loop stops only once i passes 9999. Since 9999 − 1003 = 8996 is a multiple of 4,
            // 9999 itself is in the sequence and is tested.
            i = i + 4;
        } while (!(i > 9999));

        // Reached by every input that is not in the sequence, including null.
        return false;

    }

    /// <summary>
    /// CHECK KABISEH:
    /// Like: 1992 , 2008
    /// </summary>
    public bool KABISEH_L(string YEAR)
    {

        // Every year divisible by 4 from 1000 to 9999 counts as leap, except century years not
        // divisible by 400. For example, 1900 is not leap, so 29-02-1900 fails CHECK_DATE_L.
        int i = 1000;
        // Walks 1000, 1004 and so on up to 9996, comparing each value as text. The input must
        // therefore be a plain four-digit string: "0996", " 2000" and any year below 1000 return
        // false. At most 2250 values are compared.
        do
        {
            // The century test applies to the loop value that matched. So 1000, 1100, 1900 and
            // 2100 are found but rejected because they divide by 100 and not by 400, while 2000
            // passes.
            if (YEAR == System.Convert.ToString(i) && (i % 100 != 0 || i % 400 == 0))
            {
                return true;
            }

            i = i + 4;
        } while (!(i > 9999));

        // Every non-matching string and every rejected century year ends here.
        return false;
    }



    //################################*** CONVERT TO FARSIDATE:
    /// <summary>
    /// LATIN DATE ---> FARSI DATE
    /// Like: 1371/07/13
    /// </summary>
    public string LATIN_To_FARSIDATE(System.DateTime Miladi_Date)
    {
        //#### تهيه گوشه ي جدول
        int[] M2_Days = new int[13];
        // LM2_Shamsi is indexed by Gregorian month and holds the number subtracted from the
        // Gregorian day. A result of zero or less means the date lies in the previous Shamsi
        // month. Index 0 of both arrays is never read, because the month indexes used below stay
        // within 1 to 12.
        int[] LM2_Shamsi = new int[13];

        //#### آرايه روز هاي ماه شمسي
        M2_Days[1] = 31;
        M2_Days[2] = 31;
        M2_Days[3] = 31;
        M2_Days[4] = 31;
        M2_Days[5] = 31;
        M2_Days[6] = 31;
        M2_Days[7] = 30;
        M2_Days[8] = 30;
        M2_Days[9] = 30;
        M2_Days[10] = 30;
        M2_Days[11] = 30;
        // Month 12 starts at 29 days and may be set to 30 below. M2_Days[12] is read only when the
        // borrow step wraps into month 12, and that happens only for dates in Gregorian March.
        M2_Days[12] = 29;

        //#### آرايه شروع هر ماه شمسي براساس تاريخ ميلادي
        LM2_Shamsi[1] = 20;
        LM2_Shamsi[2] = 19;
        LM2_Shamsi[3] = 20;
        LM2_Shamsi[4] = 20;
        LM2_Shamsi[5] = 21;
        LM2_Shamsi[6] = 21;
        LM2_Shamsi[7] = 22;
        LM2_Shamsi[8] = 22;
        LM2_Shamsi[9] = 22;
        LM2_Shamsi[10] = 22;
        LM2_Shamsi[11] = 21;
        LM2_Shamsi[12] = 21;

        // y_Add records whether the Shamsi year is one more than the Gregorian year minus 622.
        // leap1 and leap2 are plain remainders modulo 4 of the previous and current Gregorian
        // years, unlike KABISEH_L, which also applies the century rule.
        int d_Miladi, m_Miladi, y_Miladi, d_Shamsi, m_Shamsi, y_Shamsi, leap1, leap2, y_Add;
        string d_Shamsi_Char, m_Shamsi_Char, y_Shamsi_Char;
        // y94 is set only for 28 February of a year that KABISEH_L rejects when it accepts the
        // previous year. When set, it adds one to the Shamsi day computed below.
        bool y94 = false;
        //#### روز سال ميلادي و ماه سال ميلادي و سال ميلادي را معرفي کن
        y_Miladi = Miladi_Date.Year;
        m_Miladi = Miladi_Date.Month;
        d_Miladi = Miladi_Date.Day;


        //#### اگر سال ميلادي و ماه ميلادي و روز ميلادي يک سال کبيسه (کبيسه 4 رابع) باشند يک روز از تاريخ ميلادي را به سال ميلادي اضافه کن
        if ((KABISEH_L(y_Miladi.ToString()) && m_Miladi == 12 && d_Miladi == 31))
        {
            // 31 December of a leap year is moved to 1 January of the next year before any
            // arithmetic. The rest of the method then sees a January date and the new year.
            Miladi_Date = Miladi_Date.AddDays(1);
            y_Miladi = Miladi_Date.Year;
            m_Miladi = Miladi_Date.Month;
            d_Miladi = Miladi_Date.Day;
        }
        else
        {
            // In a leap year every date from 1 March onward is moved one day later before the
            // offsets are applied. January and February of the leap year itself are not moved. The
            // year cannot change here, because 31 December was taken by the branch above.
            if ((KABISEH_L(y_Miladi.ToString()) && m_Miladi >= 3))
            {
                Miladi_Date = Miladi_Date.AddDays(1);
                y_Miladi = Miladi_Date.Year;
                m_Miladi = Miladi_Date.Month;
                d_Miladi = Miladi_Date.Day;
            }

            // These tests use the values after any shift above, and none of them can match once
            // the leap-year shift has run, since each requires KABISEH_L to reject the year. For
            // 28 February of a year right after a leap year, only y94 is set and the date stays.
            // Other January and February dates of such a year are moved one day later.
            if ((!KABISEH_L(y_Miladi.ToString()) && KABISEH_L((y_Miladi - 1).ToString()) && m_Miladi == 2 && d_Miladi == 28))
            {
                y94 = true;
            }
            else if ((!KABISEH_L(y_Miladi.ToString()) && !KABISEH_L((y_Miladi - 1).ToString()) && m_Miladi == 2 && d_Miladi == 28))
            {
                y94 = false;
            }
            else if ((!KABISEH_L(y_Miladi.ToString()) && KABISEH_L((y_Miladi - 1).ToString()) && m_Miladi < 3))
            {
                // For example, 10 January 2021, with 2020 accepted by KABISEH_L, becomes 11
                // January 2021 here. That date is traced to its Shamsi result further down.
                Miladi_Date = Miladi_Date.AddDays(1);
                y_Miladi = Miladi_Date.Year;
                m_Miladi = Miladi_Date.Month;
                d_Miladi = Miladi_Date.Day;
            }
        }



        //#### باقيمانده سال ميلادي را براي پيدا کردن سال کبيسه بشمار
        leap2 = y_Miladi % 4;

        // leap1 uses the Gregorian year after any shift. So for a 1 January reached from 31
        // December of a leap year, it is the remainder of that leap year.
        leap1 = y_Miladi - 1;
        //#### باقيمانده سال شمسي را براي پيدا کردن سال گريگوری بشمار
        leap1 = leap1 % 4;


        // The Gregorian month minus two gives the Shamsi month for a day on or after the month's
        // offset. March maps to 1 and December to 10, while January and February wrap to 11 and 12
        // with y_Add = 0, which makes the Shamsi year one lower. For example, June gives 4, which
        // the borrow step below may lower to 3.
        m_Shamsi = m_Miladi - 2;

        //#### اگر ماه سال شمسي مثبت بود
        if (m_Shamsi > 0)
        {
            y_Add = 1;
        }
        else
        {
            //#### براي درست کردن تاريخ اصلي ماه سال شمسي برابر ماه سال شمسي + 12 کن
            m_Shamsi = m_Shamsi + 12;
            y_Add = 0;
        }

        //عددي که تاريخ شمسي از ميلادي به آن فرق دارد
        int y_Diff = 622;
        // For example, June 2023 gives 2023 − 622 + 1 = 1402, and January 2023 gives 2023 − 622 +
        // 0 = 1401.
        y_Shamsi = y_Miladi - y_Diff + y_Add;



        // Month 12 is set to 30 days when the current Gregorian year divides by 4 and the date has
        // month 3 or later and a day of 21 or more. Both parts must hold, so 5 June of such a year
        // does not qualify.
        if (leap2 == 0 && m_Miladi >= 3 && d_Miladi >= 21)
        {
            M2_Days[12] = 30;
        }
        else if (leap1 == 0 && m_Miladi <= 3)
        {
            // When the previous Gregorian year divides by 4 and the month is 1 to 3, month 12 gets
            // 30 days, except for March days after the 20th, which set 29. For example, 11 January
            // 2021 after the shift sets 30, since 2020 % 4 = 0.
            if (m_Miladi == 3 && d_Miladi > 20)
                M2_Days[12] = 29;
            else
                M2_Days[12] = 30;
        }


        if (y94 == true)
        {
            // With y94 set, the Shamsi day is one larger. 28 February 2021 gives 28 − 19 + 1 = 10
            // instead of 9. February maps to month 12 of year 1399, so the result is "1399/12/10".
            d_Shamsi = d_Miladi - LM2_Shamsi[m_Miladi] + 1;
        }
        else
        {
            // Otherwise the Shamsi day is the Gregorian day minus that month's offset. For 15 June
            // 2023 that is 15 − 21 = −6, which the block below carries back into the previous
            // Shamsi month.
            d_Shamsi = d_Miladi - LM2_Shamsi[m_Miladi];
        }

        //#### اگر روز سال شمسي منفي يا صفر بود روز سال شمسي را برابر روز سال شمسي + ماه سال شمسي را برابر ماه سال شمسي - 1 کن
        if (d_Shamsi <= 0)
        {
            // A day of zero or less borrows from the previous Shamsi month. Continuing 15 June
            // 2023, month 4 becomes 3 and the day becomes −6 + 31 = 25, giving "1402/03/25". The
            // shifted 11 January 2021 gives month 11 − 1 = 10 and 11 − 20 + 30 = 21, so
            // "1399/10/21".
            m_Shamsi = m_Shamsi - 1;
            if (m_Shamsi <= 0)
            {
                // Only a month of 1, which comes from Gregorian March, crosses into month 12 of
                // the previous Shamsi year. 10 March 2023 gives day 10 − 20 = −10, year 1401 and
                // month 12. M2_Days[12] stays 29 there, since 2023 % 4 = 3 and 2022 % 4 = 2, so
                // the day is −10 + 29 = 19 and the result is "1401/12/19".
                y_Shamsi = y_Shamsi - 1;
                m_Shamsi = m_Shamsi + 12;

            }
            //#### روز و ماه سال شمسي را در آرايه روز هاي ماه شمسي قرار بده
            d_Shamsi = d_Shamsi + M2_Days[m_Shamsi];
        }


        //#### تاريخ کاراکتري سال شمسي يا همان متغير سال شمسي
        y_Shamsi_Char = y_Shamsi.ToString();
        //#### تاريخ کاراکتري ماه سال شمسي يا همان متغير ماه سال شمسي
        m_Shamsi_Char = m_Shamsi.ToString();
        //#### تاريخ کاراکتري روز سال شمسي يا همان متغير روز سال شمسي
        d_Shamsi_Char = d_Shamsi.ToString();

        // The outer branches reuse the month-12 conditions but build the result the same way.
        // Month and day get a leading zero when they have one digit, and the year is written as
        // computed, so a four-digit Shamsi year always yields "yyyy/mm/dd". For example, 21 March
        // 2023 gives year 1402, month 1 and day 21 − 20 = 1, and returns "1402/01/01".
        if (leap2 == 0 && m_Miladi >= 3 && d_Miladi >= 21)
        {
            //#### اگر تاريخ کاراکتري روز سال شمسي = 1
            if (m_Shamsi_Char.Length == 1 && d_Shamsi_Char.Length == 1)
            {
                //#### تاريخ شمسي را با فرمت 1991/01/01 ارائه بده
                return y_Shamsi_Char + "/0" + m_Shamsi_Char + "/0" + d_Shamsi_Char;
            }
            //#### در غير اينصورت اگر تاريخ کاراکتري روز سال شمسي = 2
            else if (m_Shamsi_Char.Length == 1 && d_Shamsi_Char.Length == 2)
            {
                //#### تاريخ شمسي را با فرمت 1991/01/11 ارائه بده
                return y_Shamsi_Char + "/0" + m_Shamsi_Char + "/" + d_Shamsi_Char;
            }
            //#### در غير اينصورت اگر تاريخ کاراکتري ماه سال شمسي = 2
            else if (m_Shamsi_Char.Length == 2 && d_Shamsi_Char.Length == 1)
            {
                //#### تاريخ شمسي را با فرمت 1991/10/01 ارائه بده
                return y_Shamsi_Char + "/" + m_Shamsi_Char + "/0" + d_Shamsi_Char;
            }
            //#### در غير اينصورت
            else
            {
                //#### تاريخ شمسي را با فرمت 1991/11/11 ارائه بده
                return y_Shamsi_Char + "/" + m_Shamsi_Char + "/" + d_Shamsi_Char;
            }
        }
        //#### در غير اينصورت
        else if (leap1 == 0 && m_Miladi <= 3)
        {
            // Both arms of this March test apply the same four padding cases as the other
            // branches.
            if (m_Miladi == 3 && d_Miladi > 20)
            {
                //#### اگر تاريخ کاراکتري روز سال شمسي = 1
                if (m_Shamsi_Char.Length == 1 && d_Shamsi_Char.Length == 1)
                {
                    //#### تاريخ شمسي را با فرمت 1991/01/01 ارائه بده
                    return y_Shamsi_Char + "/0" + m_Shamsi_Char + "/0" + d_Shamsi_Char;
                }
                //#### در غير اينصورت اگر تاريخ کاراکتري روز سال شمسي = 2
                else if (m_Shamsi_Char.Length == 1 && d_Shamsi_Char.Length == 2)
                {
                    //#### تاريخ شمسي را با فرمت 1991/01/11 ارائه بده
                    return y_Shamsi_Char + "/0" + m_Shamsi_Char + "/" + d_Shamsi_Char;
                }
                //#### در غير اينصورت اگر تاريخ کاراکتري ماه سال شمسي = 2
                else if (m_Shamsi_Char.Length == 2 && d_Shamsi_Char.Length == 1)
                {
                    //#### تاريخ شمسي را با فرمت 1991/10/01 ارائه بده
                    return y_Shamsi_Char + "/" + m_Shamsi_Char + "/0" + d_Shamsi_Char;
                }
                //#### در غير اينصورت
                else
                {
                    //#### تاريخ شمسي را با فرمت 1991/11/11 ارائه بده
                    return y_Shamsi_Char + "/" + m_Shamsi_Char + "/" + d_Shamsi_Char;
                }
            }
            else
            {
                //#### اگر تاريخ کاراکتري روز سال شمسي = 1
                if (m_Shamsi_Char.Length == 1 && d_Shamsi_Char.Length == 1)
                {
                    //#### تاريخ شمسي را با فرمت 1991/01/01 ارائه بده
                    return y_Shamsi_Char + "/0" + m_Shamsi_Char + "/0" + d_Shamsi_Char;
                }
                //#### در غير اينصورت اگر تاريخ کاراکتري روز سال شمسي = 2
                else if (m_Shamsi_Char.Length == 1 && d_Shamsi_Char.Length == 2)
                {
                    //#### تاريخ شمسي را با فرمت 1991/01/11 ارائه بده
                    return y_Shamsi_Char + "/0" + m_Shamsi_Char + "/" + d_Shamsi_Char;
                }
                //#### در غير اينصورت اگر تاريخ کاراکتري ماه سال شمسي = 2
                else if (m_Shamsi_Char.Length == 2 && d_Shamsi_Char.Length == 1)
                {
                    //#### تاريخ شمسي را با فرمت 1991/10/01 ارائه بده
                    return y_Shamsi_Char + "/" + m_Shamsi_Char + "/0" + d_Shamsi_Char;
                }
                //#### در غير اينصورت
                else
                {
                    //#### تاريخ شمسي را با فرمت 1991/11/11 ارائه بده
                    return y_Shamsi_Char + "/" + m_Shamsi_Char + "/" + d_Shamsi_Char;
                }
            }

        }
        //#### در غير اينصورت
        else
        {
            //#### اگر تاريخ کاراکتري روز سال شمسي = 1
            if (m_Shamsi_Char.Length == 1 && d_Shamsi_Char.Length == 1)
            {
                //#### تاريخ شمسي را با فرمت 1991/01/01 ارائه بده
                return y_Shamsi_Char + "/0" + m_Shamsi_Char + "/0" + d_Shamsi_Char;
            }
            //#### در غير اينصورت اگر تاريخ کاراکتري روز سال شمسي = 2
            else if (m_Shamsi_Char.Length == 1 && d_Shamsi_Char.Length == 2)
            {
                //#### تاريخ شمسي را با فرمت 1991/01/11 ارائه بده
                return y_Shamsi_Char + "/0" + m_Shamsi_Char + "/" + d_Shamsi_Char;
            }
            //#### در غير اينصورت اگر تاريخ کاراکتري ماه سال شمسي = 2
            else if (m_Shamsi_Char.Length == 2 && d_Shamsi_Char.Length == 1)
            {
                //#### تاريخ شمسي را با فرمت 1991/10/01 ارائه بده
                return y_Shamsi_Char + "/" + m_Shamsi_Char + "/0" + d_Shamsi_Char;
            }
            //#### در غير اينصورت
            else
            {
                //#### تاريخ شمسي را با فرمت 1991/11/11 ارائه بده
                return y_Shamsi_Char + "/" + m_Shamsi_Char + "/" + d_Shamsi_Char;
            }
        }

    }

    //################################*** CONVERT TO LATINDATE:
    public System.DateTime FARSI_LATINDATE(string SHAMSI_DATE)
    {
        //#### تعيين و تبديل رشته هاي تاريخ شمسي به متغير هاي تاريخ شمسي:
        int y_Shamsi = System.Convert.ToInt32(SHAMSI_DATE.Substring(0, 4));
        // SHAMSI_DATE is read at fixed positions of "yyyy/mm/dd": the year from indexes 0 to 3,
        // the month from 5 and 6, and the day from 8 and 9. The separators themselves are not
        // checked. Strings shorter than 10 throw ArgumentOutOfRangeException and non-digit parts
        // throw FormatException, and neither is caught in this method.
        int m_Shamsi = System.Convert.ToInt32(SHAMSI_DATE.Substring(5, 2));
        int d_Shamsi = System.Convert.ToInt32(SHAMSI_DATE.Substring(8, 2));
        string d_Char, m_Char, y_Char;

        //####### مساوي کردن متغيرهاي تاريخ ميلادي در تاريخ شمسي
        d_Shamsi = d_Shamsi + 21;


        //#### اگر روز سال شمسي بزرگ تر از 31 باشد
        if (d_Shamsi > 31)
        {
            // Adding 21 and folding past 31 builds a first Gregorian day estimate. Day 1 gives 22,
            // and day 11 gives 32, which becomes day 1 of the next month. The estimate need not be
            // exact, because the search at the end corrects it.
            d_Shamsi = d_Shamsi - 31;
            //#### ماه سال شمسي را يک واحد افزايش بده
            m_Shamsi = m_Shamsi + 1;
        }

        //#### ماه سال شمسي را 2 واحد افزايش بده
        m_Shamsi = m_Shamsi + 2;

        //#### اگر ماه سال شمسي بزرگ تر از 12 باشد
        if (m_Shamsi > 12)
        {
            // The Shamsi month plus two, plus one more if the day folded, becomes the Gregorian
            // month. Going past 12 wraps into the next year: "1401/11/01" gives month 13, then 1,
            // and raises the year to 1402 before the 621 offset, for a guess of 2023-01-22.
            m_Shamsi = m_Shamsi - 12;
            //#### سال سال شمسي را يک واحد افزايش بده
            y_Shamsi = y_Shamsi + 1;
        }

        // For example, "1402/01/01" gives day 22, month 3 and year 1402 + 621 = 2023, so the first
        // guess is 2023-03-22.
        y_Shamsi = y_Shamsi + 621;



        switch (m_Shamsi)
        {
            // April, June, September and November have 30 days, so a guessed 31st moves to the 1st
            // of the next month. Otherwise Convert.ToDateTime below would receive a date that does
            // not exist.
            case 4:
            case 6:
            case 9:
            case 11:
                if (d_Shamsi == 31)
                {
                    d_Shamsi = 1;
                    m_Shamsi = m_Shamsi + 1;
                }
                break;
        }

        // February 30, and February 29 of a year that is not a leap year, become March 1, and
        // February 31 becomes March 2.
        if (m_Shamsi == 2 && (d_Shamsi == 30 || d_Shamsi == 29 && !System.DateTime.IsLeapYear(y_Shamsi)))
        {
            d_Shamsi = 1;
            m_Shamsi = m_Shamsi + 1;
        }
        // February 31 needs its own test, because the test above only turns 30, or 29 in a
        // non-leap year, into 1 March.
        if (m_Shamsi == 2 && d_Shamsi == 31)
        {
            d_Shamsi = 2;
            m_Shamsi = m_Shamsi + 1;
        }

        // Month and day are padded to two digits so the guess reads as "yyyy-mm-dd". The year is
        // written unpadded.
        d_Char = d_Shamsi.ToString();
        if (d_Char.Length == 1)
            d_Char = "0" + d_Shamsi;
        else
            d_Char = System.Convert.ToString(d_Shamsi);

        m_Char = m_Shamsi.ToString();
        if (m_Char.Length == 1)
            m_Char = "0" + m_Shamsi;
        else
            m_Char = System.Convert.ToString(m_Shamsi);

        y_Char = System.Convert.ToString(y_Shamsi);

        // The guess is parsed with the invariant culture, so its Gregorian year is read as such.
        System.DateTime Ldate = System.Convert.ToDateTime(y_Char + "-" + m_Char + "-" + d_Char, System.Globalization.CultureInfo.InvariantCulture);
        // The guess is refined by converting each day from 12 before it to 12 after it back with
        // LATIN_To_FARSIDATE, returning the first one whose text equals SHAMSI_DATE exactly.
        // Continuing "1402/01/01", j = −1 gives 2023-03-21, which converts to "1402/01/01" and is
        // returned. Because the comparison is on text, the input must use the same zero-padded
        // slashed form that LATIN_To_FARSIDATE produces.
        for (int j = -12; j <= 12; j++)
        {
            if (LATIN_To_FARSIDATE(Ldate.AddDays(j)) == SHAMSI_DATE)
            {
                return (Ldate.AddDays(j));
            }
        }

        // When none of the 25 candidates matches, the unrefined guess is returned with no signal
        // to the caller. This happens, for example, for "1402-01-01", which parses at the same
        // positions but never equals the slashed output.
        return (Ldate);

    }



    //################################*** ADADZ:

    /// <summary>
    /// Like: 1250 , 1000000
    /// </summary>
    public string TABDIL_MABLAGH_HORUF(string N)
    {
        // Spells a whole number in Persian words by the count of its digits, from 1 to 15, with
        // one branch per length. Each branch builds the text left to right, joining words with " و
        // ". Text that cannot be parsed, and digit strings with no branch, end with an empty
        // result.
        string strReturn;
        double t;
        string strError;
        try
        {
            strReturn = "";
            t = Convert.ToDouble(N);

            // Math.Round rounds to the nearest whole number, with halves going to the even
            // neighbour. In a culture using a period as the decimal separator, "1250.5" becomes
            // 1250 and "1251.5" becomes 1252. The rounded value is turned back into text so that
            // its length can choose the branch.
            N = Convert.ToString(Math.Round(t));
            N = N.Trim();
            N = Convert.ToString(Math.Abs(Convert.ToDouble(N)));
            if (N.Length == 1)
            {
                // A single digit, including 0, goes straight to YEKAN, so "0" returns the word for
                // zero.
                strReturn = YEKAN(Convert.ToDouble(N));
                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // When the tens digit is not 1 and the units digit is not 0, the tens word is joined
            // to the units word with " و ". Otherwise DAHGAN alone gives either a teen word or a
            // round tens word, and the two conditions cover every case. For example, "25" gives
            // the tens word, " و " and the units word; "15" gives DAHGAN(5, 1); "40" gives
            // DAHGAN(0, 4).
            if (N.Length == 2)
            {
                //#### اعداد دو رقمي:
                if (Convert.ToDouble(N.Substring(0, 1)) != 1 & Convert.ToDouble(N.Substring(1, 1)) != 0)
                {
                    strReturn = DAHGAN(Convert.ToDouble(N.Substring(1, 1)), Convert.ToDouble(N.Substring(0, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(1, 1)));
                }
                else if (Convert.ToDouble(N.Substring(0, 1)) == 1 | Convert.ToDouble(N.Substring(1, 1)) == 0)
                {
                    strReturn = DAHGAN(Convert.ToDouble(N.Substring(1, 1)), Convert.ToDouble(N.Substring(0, 1)));
                }

                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // Three digits start with the hundreds word, and the last two digits follow the
            // two-digit rule after a joiner. When the tens digit is 0 and the units digit is not,
            // DAHGAN returns an empty string and the units word follows the joiner directly. So
            // "305" gives the hundreds word, " و " and the units word.
            if (N.Length == 3)
            {
                //#### اعداد سه رقمي:
                strReturn = SADGAN(Convert.ToDouble(N.Substring(0, 1)));

                if (Convert.ToDouble(N.Substring(1, 1)) != 1 & Convert.ToDouble(N.Substring(2, 1)) != 0)
                {
                    if (Convert.ToDouble(N.Substring(1, 1)) != 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(2, 1)), Convert.ToDouble(N.Substring(1, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(2, 1)));
                    }
                    if (Convert.ToDouble(N.Substring(1, 1)) == 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(2, 1)), Convert.ToDouble(N.Substring(1, 1))) + YEKAN(Convert.ToDouble(N.Substring(2, 1)));
                    }

                }
                else if (Convert.ToDouble(N.Substring(1, 1)) == 1 | Convert.ToDouble(N.Substring(2, 1)) == 0)
                {
                    strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(2, 1)), Convert.ToDouble(N.Substring(1, 1)));

                }

                // When the last two digits are both 0, the else-if branch appends " و " plus an
                // empty DAHGAN result, leaving a trailing joiner, and these three characters are
                // cut off. For example, "500" becomes the hundreds word plus " و " and is trimmed
                // back to the hundreds word. "310" is not trimmed, since DAHGAN(0, 1) gives the
                // word for ten.
                if (strReturn.Substring(strReturn.Length - 1, 1) == " " & strReturn.Substring(strReturn.Length - 2, 1) == "و")
                    strReturn = strReturn.Substring(0, strReturn.Length - 3);


                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // Four digits start with the units word for the thousands digit plus the thousand
            // word, so "1000" begins with the word for one. Each of the seven tests below matches
            // one pattern of which of the last three digits are non-zero, so at most one runs.
            // When all three are 0, none runs and "1000" returns only the thousands part.
            if (N.Length == 4)
            {

                //#### اعداد چهار رقمي:
                strReturn = YEKAN(Convert.ToDouble(N.Substring(0, 1))) + " هزار";

                if (Convert.ToDouble(N.Substring(1, 1)) != 0 & Convert.ToDouble(N.Substring(2, 1)) == 0 & Convert.ToDouble(N.Substring(3, 1)) == 0)
                    strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(1, 1)));

                if (Convert.ToDouble(N.Substring(2, 1)) != 0 & Convert.ToDouble(N.Substring(1, 1)) == 0 & Convert.ToDouble(N.Substring(3, 1)) == 0)
                    strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(3, 1)), Convert.ToDouble(N.Substring(2, 1)));

                if (Convert.ToDouble(N.Substring(3, 1)) != 0 & Convert.ToDouble(N.Substring(2, 1)) == 0 & Convert.ToDouble(N.Substring(1, 1)) == 0)
                    strReturn = strReturn + " و " + YEKAN(Convert.ToDouble(N.Substring(3, 1)));

                if (Convert.ToDouble(N.Substring(1, 1)) != 0 & Convert.ToDouble(N.Substring(2, 1)) != 0 & Convert.ToDouble(N.Substring(3, 1)) == 0)
                    strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(1, 1))) + " و " + DAHGAN(Convert.ToDouble(N.Substring(3, 1)), Convert.ToDouble(N.Substring(2, 1)));

                if (Convert.ToDouble(N.Substring(1, 1)) != 0 & Convert.ToDouble(N.Substring(3, 1)) != 0 & Convert.ToDouble(N.Substring(2, 1)) == 0)
                    strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(1, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(3, 1)));

                // Here tens and units are both non-zero but the hundreds digit is 0. A tens digit
                // of 1 uses DAHGAN's teen word alone; any other digit joins the tens word and the
                // units word. For example, "1025" gives the thousands part, then " و ", the tens
                // word, " و " and the units word.
                if (Convert.ToDouble(N.Substring(2, 1)) != 0 & Convert.ToDouble(N.Substring(3, 1)) != 0 & Convert.ToDouble(N.Substring(1, 1)) == 0)
                {
                    if (Convert.ToDouble(N.Substring(2, 1)) != 1)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(3, 1)), Convert.ToDouble(N.Substring(2, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(3, 1)));
                    }
                    else if (Convert.ToDouble(N.Substring(2, 1)) == 1)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(3, 1)), Convert.ToDouble(N.Substring(2, 1)));
                    }
                }
                // All three low digits are non-zero, so the hundreds word comes first, followed by
                // either the teen word or the tens word and units word, each joined by " و ". For
                // example, "2315" gives the thousands part, the hundreds word and the teen word
                // for 15.
                if (Convert.ToDouble(N.Substring(1, 1)) != 0 & Convert.ToDouble(N.Substring(2, 1)) != 0 & Convert.ToDouble(N.Substring(3, 1)) != 0)
                {
                    //#### اگر عدد دانگان برابر با يک باشد
                    if (Convert.ToDouble(N.Substring(2, 1)) != 1)
                    {
                        strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(1, 1))) + " و " + DAHGAN(Convert.ToDouble(N.Substring(3, 1)), Convert.ToDouble(N.Substring(2, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(3, 1)));
                    }
                    if (Convert.ToDouble(N.Substring(2, 1)) == 1)
                    {
                        strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(1, 1))) + " و " + DAHGAN(Convert.ToDouble(N.Substring(3, 1)), Convert.ToDouble(N.Substring(2, 1)));
                    }
                }

                if (strReturn.Substring(strReturn.Length - 1, 1) == " " & strReturn.Substring(strReturn.Length - 2, 1) == "و")
                    strReturn = strReturn.Substring(0, strReturn.Length - 5);

                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // The first two of five digits form a two-digit group by the same rule as the
            // two-digit branch, followed by the thousand word. A remainder of "000" returns at
            // once, so "12000" returns the teen word for 12 and the thousand word.
            if (N.Length == 5)
            {

                //#### اعداد پنج رقمي:
                if (Convert.ToDouble(N.Substring(0, 1)) != 1 & Convert.ToDouble(N.Substring(1, 1)) != 0)
                {
                    strReturn = DAHGAN(Convert.ToDouble(N.Substring(1, 1)), Convert.ToDouble(N.Substring(0, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(1, 1)));
                }
                else if (Convert.ToDouble(N.Substring(0, 1)) == 1 | Convert.ToDouble(N.Substring(1, 1)) == 0)
                {
                    strReturn = DAHGAN(Convert.ToDouble(N.Substring(1, 1)), Convert.ToDouble(N.Substring(0, 1)));
                }
                strReturn = strReturn + " هزار";

                if (Convert.ToDouble(N.Substring(2, 1)) == 0 & Convert.ToDouble(N.Substring(3, 1)) == 0 & Convert.ToDouble(N.Substring(4, 1)) == 0)
                    return strReturn;

                if (Convert.ToDouble(N.Substring(2, 1)) != 0)
                    strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(2, 1)));

                // SADGAN(0) returns an empty string, so when the hundreds digit is 0 this append
                // changes nothing. The tens and units then follow the thousand word with their own
                // joiner.
                if (Convert.ToDouble(N.Substring(2, 1)) == 0)
                    strReturn = strReturn + SADGAN(Convert.ToDouble(N.Substring(2, 1)));

                // The last two digits follow the same rule as in the three-digit branch. For
                // "25300", the text holds the two-digit group, the thousand word, " و " plus the
                // hundreds word, and then " و " with an empty tens word. The trim below removes
                // that final joiner.
                if (Convert.ToDouble(N.Substring(3, 1)) != 1 & Convert.ToDouble(N.Substring(4, 1)) != 0)
                {
                    if (Convert.ToDouble(N.Substring(3, 1)) != 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(4, 1)), Convert.ToDouble(N.Substring(3, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(4, 1)));
                    }
                    if (Convert.ToDouble(N.Substring(3, 1)) == 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(4, 1)), Convert.ToDouble(N.Substring(3, 1))) + YEKAN(Convert.ToDouble(N.Substring(4, 1)));
                    }
                }
                else if (Convert.ToDouble(N.Substring(3, 1)) == 1 | Convert.ToDouble(N.Substring(4, 1)) == 0)
                {
                    strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(4, 1)), Convert.ToDouble(N.Substring(3, 1)));
                }


                if (strReturn.Substring(strReturn.Length - 1, 1) == " " & strReturn.Substring(strReturn.Length - 2, 1) == "و")
                    strReturn = strReturn.Substring(0, strReturn.Length - 3);

                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // The first three of six digits form a group built like the three-digit branch and
            // trimmed the same way before the thousand word is added. The last three then follow
            // the five-digit branch's rules. For example, "500000" gives the hundreds word, is
            // trimmed, gets the thousand word, and returns because its last three digits are 0.
            if (N.Length == 6)
            {

                //#### اعداد شش رقمي:
                strReturn = SADGAN(Convert.ToDouble(N.Substring(0, 1)));

                if (Convert.ToDouble(N.Substring(1, 1)) != 1 & Convert.ToDouble(N.Substring(2, 1)) != 0)
                {
                    if (Convert.ToDouble(N.Substring(1, 1)) != 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(2, 1)), Convert.ToDouble(N.Substring(1, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(2, 1)));
                    }
                    if (Convert.ToDouble(N.Substring(1, 1)) == 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(2, 1)), Convert.ToDouble(N.Substring(1, 1))) + YEKAN(Convert.ToDouble(N.Substring(2, 1)));
                    }

                }
                else if (Convert.ToDouble(N.Substring(1, 1)) == 1 | Convert.ToDouble(N.Substring(2, 1)) == 0)
                {
                    strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(2, 1)), Convert.ToDouble(N.Substring(1, 1)));

                }

                if (strReturn.Substring(strReturn.Length - 1, 1) == " " & strReturn.Substring(strReturn.Length - 2, 1) == "و")
                    strReturn = strReturn.Substring(0, strReturn.Length - 3);




                strReturn = strReturn + " هزار";

                if (Convert.ToDouble(N.Substring(3, 1)) == 0 & Convert.ToDouble(N.Substring(4, 1)) == 0 & Convert.ToDouble(N.Substring(5, 1)) == 0)
                    return strReturn;

                if (Convert.ToDouble(N.Substring(3, 1)) != 0)
                    strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(3, 1)));

                if (Convert.ToDouble(N.Substring(3, 1)) == 0)
                    strReturn = strReturn + SADGAN(Convert.ToDouble(N.Substring(3, 1)));

                if (Convert.ToDouble(N.Substring(4, 1)) != 1 & Convert.ToDouble(N.Substring(5, 1)) != 0)
                {
                    if (Convert.ToDouble(N.Substring(4, 1)) != 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(5, 1)), Convert.ToDouble(N.Substring(4, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(5, 1)));
                    }
                    if (Convert.ToDouble(N.Substring(4, 1)) == 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(5, 1)), Convert.ToDouble(N.Substring(4, 1))) + YEKAN(Convert.ToDouble(N.Substring(5, 1)));
                    }
                }
                else if (Convert.ToDouble(N.Substring(4, 1)) == 1 | Convert.ToDouble(N.Substring(5, 1)) == 0)
                {
                    strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(5, 1)), Convert.ToDouble(N.Substring(4, 1)));
                }

                if (strReturn.Substring(strReturn.Length - 1, 1) == " " & strReturn.Substring(strReturn.Length - 2, 1) == "و")
                    strReturn = strReturn.Substring(0, strReturn.Length - 3);


                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // Seven digits start with the millions digit and the million word, and an all-zero
            // remainder returns at once. The next three digits are spelled as a hundreds group,
            // and the thousand word follows only when that group is non-zero. So "1000500" gives
            // the million part followed by " و " and the hundreds word for 500.
            if (N.Length == 7)
            {

                //#### اعداد هفت رقمي:
                strReturn = YEKAN(Convert.ToDouble(N.Substring(0, 1)));
                strReturn = strReturn + " ميليون";

                if (Convert.ToDouble(N.Substring(1, 1)) == 0 & Convert.ToDouble(N.Substring(2, 1)) == 0 & Convert.ToDouble(N.Substring(3, 1)) == 0 & Convert.ToDouble(N.Substring(4, 1)) == 0 & Convert.ToDouble(N.Substring(5, 1)) == 0 & Convert.ToDouble(N.Substring(6, 1)) == 0)
                    return strReturn;

                if (Convert.ToDouble(N.Substring(1, 1)) != 0)
                    strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(1, 1)));

                if (Convert.ToDouble(N.Substring(1, 1)) == 0)
                    strReturn = strReturn + SADGAN(Convert.ToDouble(N.Substring(1, 1)));

                if (Convert.ToDouble(N.Substring(2, 1)) != 1 & Convert.ToDouble(N.Substring(3, 1)) != 0)
                {
                    if (Convert.ToDouble(N.Substring(2, 1)) != 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(3, 1)), Convert.ToDouble(N.Substring(2, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(3, 1)));
                    }
                    if (Convert.ToDouble(N.Substring(2, 1)) == 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(3, 1)), Convert.ToDouble(N.Substring(2, 1))) + YEKAN(Convert.ToDouble(N.Substring(3, 1)));
                    }
                }
                else if (Convert.ToDouble(N.Substring(2, 1)) == 1 | Convert.ToDouble(N.Substring(3, 1)) == 0)
                {
                    strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(3, 1)), Convert.ToDouble(N.Substring(2, 1)));
                }

                // The trim is needed between the middle group and the last group. For "1000500",
                // the tens step has just appended " و " with an empty tens word; removing it
                // leaves a single joiner before the hundreds word that follows.
                if (strReturn.Substring(strReturn.Length - 1, 1) == " " & strReturn.Substring(strReturn.Length - 2, 1) == "و")
                    strReturn = strReturn.Substring(0, strReturn.Length - 3);


                if (!(Convert.ToDouble(N.Substring(1, 1)) == 0 & Convert.ToDouble(N.Substring(2, 1)) == 0 & Convert.ToDouble(N.Substring(3, 1)) == 0))
                    strReturn = strReturn + " هزار";

                if (Convert.ToDouble(N.Substring(4, 1)) != 0)
                    strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(4, 1)));

                if (Convert.ToDouble(N.Substring(4, 1)) == 0)
                    strReturn = strReturn + SADGAN(Convert.ToDouble(N.Substring(4, 1)));

                if (Convert.ToDouble(N.Substring(5, 1)) != 1 & Convert.ToDouble(N.Substring(6, 1)) != 0)
                {
                    if (Convert.ToDouble(N.Substring(5, 1)) != 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(6, 1)), Convert.ToDouble(N.Substring(5, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(6, 1)));
                    }
                    if (Convert.ToDouble(N.Substring(5, 1)) == 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(6, 1)), Convert.ToDouble(N.Substring(5, 1))) + YEKAN(Convert.ToDouble(N.Substring(6, 1)));
                    }
                }
                else if (Convert.ToDouble(N.Substring(5, 1)) == 1 | Convert.ToDouble(N.Substring(6, 1)) == 0)
                {
                    strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(6, 1)), Convert.ToDouble(N.Substring(5, 1)));
                }


                if (strReturn.Substring(strReturn.Length - 1, 1) == " " & strReturn.Substring(strReturn.Length - 2, 1) == "و")
                    strReturn = strReturn.Substring(0, strReturn.Length - 3);


                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // The first two of eight digits form a two-digit group before the million word. The
            // remaining six digits are handled exactly as in the seven-digit branch, each group
            // with its own trailing-joiner trim.
            if (N.Length == 8)
            {

                //#### اعداد هشت رقمي:
                if (Convert.ToDouble(N.Substring(0, 1)) != 1 & Convert.ToDouble(N.Substring(1, 1)) != 0)
                {
                    strReturn = DAHGAN(Convert.ToDouble(N.Substring(1, 1)), Convert.ToDouble(N.Substring(0, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(1, 1)));
                }
                else if (Convert.ToDouble(N.Substring(0, 1)) == 1 | Convert.ToDouble(N.Substring(1, 1)) == 0)
                {
                    strReturn = DAHGAN(Convert.ToDouble(N.Substring(1, 1)), Convert.ToDouble(N.Substring(0, 1)));
                }
                strReturn = strReturn + " ميليون";

                if (Convert.ToDouble(N.Substring(2, 1)) == 0 & Convert.ToDouble(N.Substring(3, 1)) == 0 & Convert.ToDouble(N.Substring(4, 1)) == 0 & Convert.ToDouble(N.Substring(5, 1)) == 0 & Convert.ToDouble(N.Substring(6, 1)) == 0 & Convert.ToDouble(N.Substring(7, 1)) == 0)
                    return strReturn;

                if (Convert.ToDouble(N.Substring(2, 1)) != 0)
                    strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(2, 1)));

                if (Convert.ToDouble(N.Substring(2, 1)) == 0)
                    strReturn = strReturn + SADGAN(Convert.ToDouble(N.Substring(2, 1)));

                if (Convert.ToDouble(N.Substring(3, 1)) != 1 & Convert.ToDouble(N.Substring(4, 1)) != 0)
                {
                    if (Convert.ToDouble(N.Substring(3, 1)) != 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(4, 1)), Convert.ToDouble(N.Substring(3, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(4, 1)));
                    }
                    if (Convert.ToDouble(N.Substring(3, 1)) == 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(4, 1)), Convert.ToDouble(N.Substring(3, 1))) + YEKAN(Convert.ToDouble(N.Substring(4, 1)));
                    }
                }
                else if (Convert.ToDouble(N.Substring(3, 1)) == 1 | Convert.ToDouble(N.Substring(4, 1)) == 0)
                {
                    strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(4, 1)), Convert.ToDouble(N.Substring(3, 1)));
                }

                if (strReturn.Substring(strReturn.Length - 1, 1) == " " & strReturn.Substring(strReturn.Length - 2, 1) == "و")
                    strReturn = strReturn.Substring(0, strReturn.Length - 3);


                if (!(Convert.ToDouble(N.Substring(2, 1)) == 0 & Convert.ToDouble(N.Substring(3, 1)) == 0 & Convert.ToDouble(N.Substring(4, 1)) == 0))
                    strReturn = strReturn + " هزار";

                if (Convert.ToDouble(N.Substring(5, 1)) != 0)
                    strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(5, 1)));

                if (Convert.ToDouble(N.Substring(5, 1)) == 0)
                    strReturn = strReturn + SADGAN(Convert.ToDouble(N.Substring(5, 1)));

                if (Convert.ToDouble(N.Substring(6, 1)) != 1 & Convert.ToDouble(N.Substring(7, 1)) != 0)
                {
                    if (Convert.ToDouble(N.Substring(6, 1)) != 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(7, 1)), Convert.ToDouble(N.Substring(6, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(7, 1)));
                    }
                    if (Convert.ToDouble(N.Substring(6, 1)) == 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(7, 1)), Convert.ToDouble(N.Substring(6, 1))) + YEKAN(Convert.ToDouble(N.Substring(7, 1)));
                    }
                }
                else if (Convert.ToDouble(N.Substring(6, 1)) == 1 | Convert.ToDouble(N.Substring(7, 1)) == 0)
                {
                    strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(7, 1)), Convert.ToDouble(N.Substring(6, 1)));
                }

                if (strReturn.Substring(strReturn.Length - 1, 1) == " " & strReturn.Substring(strReturn.Length - 2, 1) == "و")
                    strReturn = strReturn.Substring(0, strReturn.Length - 3);


                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // The first three of nine digits form a hundreds group that is trimmed and then
            // followed by the million word. For example, "120000000" gives the word for one
            // hundred, " و ", the word for twenty and the million word. It then returns, because
            // its last six digits are 0.
            if (N.Length == 9)
            {

                //#### اعداد نه رقمي:
                strReturn = SADGAN(Convert.ToDouble(N.Substring(0, 1)));

                if (Convert.ToDouble(N.Substring(1, 1)) != 1 & Convert.ToDouble(N.Substring(2, 1)) != 0)
                {
                    if (Convert.ToDouble(N.Substring(1, 1)) != 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(2, 1)), Convert.ToDouble(N.Substring(1, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(2, 1)));
                    }
                    if (Convert.ToDouble(N.Substring(1, 1)) == 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(2, 1)), Convert.ToDouble(N.Substring(1, 1))) + YEKAN(Convert.ToDouble(N.Substring(2, 1)));
                    }
                }
                else if (Convert.ToDouble(N.Substring(1, 1)) == 1 | Convert.ToDouble(N.Substring(2, 1)) == 0)
                {
                    strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(2, 1)), Convert.ToDouble(N.Substring(1, 1)));
                }
                if (strReturn.Substring(strReturn.Length - 1, 1) == " " & strReturn.Substring(strReturn.Length - 2, 1) == "و")
                    strReturn = strReturn.Substring(0, strReturn.Length - 3);
                strReturn = strReturn + " ميليون";

                if (Convert.ToDouble(N.Substring(3, 1)) == 0 & Convert.ToDouble(N.Substring(4, 1)) == 0 & Convert.ToDouble(N.Substring(5, 1)) == 0 & Convert.ToDouble(N.Substring(6, 1)) == 0 & Convert.ToDouble(N.Substring(7, 1)) == 0 & Convert.ToDouble(N.Substring(8, 1)) == 0)
                    return strReturn;

                if (Convert.ToDouble(N.Substring(3, 1)) != 0)
                    strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(3, 1)));

                if (Convert.ToDouble(N.Substring(3, 1)) == 0)
                    strReturn = strReturn + SADGAN(Convert.ToDouble(N.Substring(3, 1)));

                if (Convert.ToDouble(N.Substring(4, 1)) != 1 & Convert.ToDouble(N.Substring(5, 1)) != 0)
                {
                    if (Convert.ToDouble(N.Substring(4, 1)) != 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(5, 1)), Convert.ToDouble(N.Substring(4, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(5, 1)));
                    }
                    if (Convert.ToDouble(N.Substring(4, 1)) == 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(5, 1)), Convert.ToDouble(N.Substring(4, 1))) + YEKAN(Convert.ToDouble(N.Substring(5, 1)));
                    }
                }
                else if (Convert.ToDouble(N.Substring(4, 1)) == 1 | Convert.ToDouble(N.Substring(5, 1)) == 0)
                {
                    strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(5, 1)), Convert.ToDouble(N.Substring(4, 1)));
                }

                if (strReturn.Substring(strReturn.Length - 1, 1) == " " & strReturn.Substring(strReturn.Length - 2, 1) == "و")
                    strReturn = strReturn.Substring(0, strReturn.Length - 3);


                if (!(Convert.ToDouble(N.Substring(3, 1)) == 0 & Convert.ToDouble(N.Substring(4, 1)) == 0 & Convert.ToDouble(N.Substring(5, 1)) == 0))
                    strReturn = strReturn + " هزار";

                if (Convert.ToDouble(N.Substring(6, 1)) != 0)
                    strReturn = strReturn + " و " + SADGAN(Convert.ToDouble(N.Substring(6, 1)));

                if (Convert.ToDouble(N.Substring(6, 1)) == 0)
                    strReturn = strReturn + SADGAN(Convert.ToDouble(N.Substring(6, 1)));

                if (Convert.ToDouble(N.Substring(7, 1)) != 1 & Convert.ToDouble(N.Substring(8, 1)) != 0)
                {
                    if (Convert.ToDouble(N.Substring(7, 1)) != 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(8, 1)), Convert.ToDouble(N.Substring(7, 1))) + " و " + YEKAN(Convert.ToDouble(N.Substring(8, 1)));
                    }
                    if (Convert.ToDouble(N.Substring(7, 1)) == 0)
                    {
                        strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(8, 1)), Convert.ToDouble(N.Substring(7, 1))) + YEKAN(Convert.ToDouble(N.Substring(8, 1)));
                    }
                }
                else if (Convert.ToDouble(N.Substring(7, 1)) == 1 | Convert.ToDouble(N.Substring(8, 1)) == 0)
                {
                    strReturn = strReturn + " و " + DAHGAN(Convert.ToDouble(N.Substring(8, 1)), Convert.ToDouble(N.Substring(7, 1)));
                }

                if (strReturn.Substring(strReturn.Length - 1, 1) == " " & strReturn.Substring(strReturn.Length - 2, 1) == "و")
                    strReturn = strReturn.Substring(0, strReturn.Length - 3);

                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // From ten digits on, groups are built without trimming. Each hundreds, tens or units
            // word is appended with its own " و " only when its digit is non-zero. The units word
            // is skipped when the tens digit is 1, because DAHGAN already gave the teen word. A
            // group word follows only a non-zero group. Ten digits start with the units word and "
            // ميليارد".
            if (N.Length == 10)
            {

                //#### اعداد ده رقمي:

                strReturn = YEKAN(Convert.ToDouble(N.Substring(0, 1))) + " ميليارد";

                if (Convert.ToDouble(N.Substring(1, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(1, 1))));

                // DAHGAN takes the units digit as its first argument, so a tens digit of 1 yields
                // the whole teen word here and the next test leaves the units out. For example,
                // "1015000000" gives the word for one, " ميليارد", then " و " and the teen word
                // for 15, and then the million word.
                if (Convert.ToDouble(N.Substring(2, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(3, 1)), Convert.ToDouble(N.Substring(2, 1))));

                if (Convert.ToDouble(N.Substring(3, 1)) != 0 & Convert.ToDouble(N.Substring(2, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(3, 1))));

                // The million word is added only when digits 1 to 3 are not all 0. So "2000000000"
                // returns just the word for two followed by " ميليارد".
                if (!(Convert.ToDouble(N.Substring(1, 1)) == 0 & Convert.ToDouble(N.Substring(2, 1)) == 0 & Convert.ToDouble(N.Substring(3, 1)) == 0))
                    strReturn = strReturn + (" ميليون");

                if (Convert.ToDouble(N.Substring(4, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(4, 1))));

                if (Convert.ToDouble(N.Substring(5, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(6, 1)), Convert.ToDouble(N.Substring(5, 1))));

                if (Convert.ToDouble(N.Substring(6, 1)) != 0 & Convert.ToDouble(N.Substring(5, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(6, 1))));

                if (!(Convert.ToDouble(N.Substring(4, 1)) == 0 & Convert.ToDouble(N.Substring(5, 1)) == 0 & Convert.ToDouble(N.Substring(6, 1)) == 0))
                    strReturn = strReturn + (" هزار");

                if (Convert.ToDouble(N.Substring(7, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(7, 1))));

                if (Convert.ToDouble(N.Substring(8, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(9, 1)), Convert.ToDouble(N.Substring(8, 1))));

                if (Convert.ToDouble(N.Substring(9, 1)) != 0 & Convert.ToDouble(N.Substring(8, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(9, 1))));

                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // For eleven digits, the leading pair is the tens or teen word from DAHGAN. The units
            // word is added when the first digit is not 1 and the second is not 0, and " ميليارد"
            // follows. The remaining nine digits use the ten-digit pattern, so "20000000000"
            // returns the word for twenty and " ميليارد".
            if (N.Length == 11)
            {

                //#### اعداد يازده رقمي:
                strReturn = DAHGAN(Convert.ToDouble(N.Substring(1, 1)), Convert.ToDouble(N.Substring(0, 1)));

                if (Convert.ToDouble(N.Substring(0, 1)) != 1 & Convert.ToDouble(N.Substring(1, 1)) != 0)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(1, 1))));

                strReturn = strReturn + (" ميليارد");

                if (Convert.ToDouble(N.Substring(2, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(2, 1))));

                if (Convert.ToDouble(N.Substring(3, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(4, 1)), Convert.ToDouble(N.Substring(3, 1))));

                if (Convert.ToDouble(N.Substring(4, 1)) != 0 & Convert.ToDouble(N.Substring(3, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(4, 1))));

                if (!(Convert.ToDouble(N.Substring(2, 1)) == 0 & Convert.ToDouble(N.Substring(3, 1)) == 0 & Convert.ToDouble(N.Substring(4, 1)) == 0))
                    strReturn = strReturn + (" ميليون");

                if (Convert.ToDouble(N.Substring(5, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(5, 1))));

                if (Convert.ToDouble(N.Substring(6, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(7, 1)), Convert.ToDouble(N.Substring(6, 1))));

                if (Convert.ToDouble(N.Substring(7, 1)) != 0 & Convert.ToDouble(N.Substring(6, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(7, 1))));

                if (!(Convert.ToDouble(N.Substring(5, 1)) == 0 & Convert.ToDouble(N.Substring(6, 1)) == 0 & Convert.ToDouble(N.Substring(7, 1)) == 0))
                    strReturn = strReturn + (" هزار");

                if (Convert.ToDouble(N.Substring(8, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(8, 1))));

                if (Convert.ToDouble(N.Substring(9, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(10, 1)), Convert.ToDouble(N.Substring(9, 1))));

                if (Convert.ToDouble(N.Substring(10, 1)) != 0 & Convert.ToDouble(N.Substring(9, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(10, 1))));

                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // For twelve digits, a hundreds, tens and units group comes before " ميليارد". Three
            // more groups follow, carrying the million word, the thousand word and, for the last,
            // no word.
            if (N.Length == 12)
            {

                //#### اعداد دوازده رقمي:
                if (Convert.ToDouble(N.Substring(0, 1)) != 0)
                    strReturn = SADGAN(Convert.ToDouble(N.Substring(0, 1)));

                if (Convert.ToDouble(N.Substring(1, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(2, 1)), Convert.ToDouble(N.Substring(1, 1))));

                if (Convert.ToDouble(N.Substring(2, 1)) != 0 & Convert.ToDouble(N.Substring(1, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(2, 1))));

                strReturn = strReturn + (" ميليارد");

                if (Convert.ToDouble(N.Substring(3, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(3, 1))));

                if (Convert.ToDouble(N.Substring(4, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(5, 1)), Convert.ToDouble(N.Substring(4, 1))));

                if (Convert.ToDouble(N.Substring(5, 1)) != 0 & Convert.ToDouble(N.Substring(4, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(5, 1))));

                if (!(Convert.ToDouble(N.Substring(3, 1)) == 0 & Convert.ToDouble(N.Substring(4, 1)) == 0 & Convert.ToDouble(N.Substring(5, 1)) == 0))
                    strReturn = strReturn + (" ميليون");

                if (Convert.ToDouble(N.Substring(6, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(6, 1))));

                if (Convert.ToDouble(N.Substring(7, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(8, 1)), Convert.ToDouble(N.Substring(7, 1))));

                if (Convert.ToDouble(N.Substring(8, 1)) != 0 & Convert.ToDouble(N.Substring(7, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(8, 1))));

                if (!(Convert.ToDouble(N.Substring(6, 1)) == 0 & Convert.ToDouble(N.Substring(7, 1)) == 0 & Convert.ToDouble(N.Substring(8, 1)) == 0))
                    strReturn = strReturn + (" هزار");

                if (Convert.ToDouble(N.Substring(9, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(9, 1))));

                if (Convert.ToDouble(N.Substring(10, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(11, 1)), Convert.ToDouble(N.Substring(10, 1))));

                if (Convert.ToDouble(N.Substring(11, 1)) != 0 & Convert.ToDouble(N.Substring(10, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(11, 1))));

                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // For thirteen digits, the first digit and " تريليارد" lead. Four three-digit groups
            // follow, carrying " ميليارد", the million word, the thousand word and, for the last,
            // nothing. Each group word is added only when its group is non-zero.
            if (N.Length == 13)
            {

                //#### اعداد سيزده رقمي:
                if (Convert.ToDouble(N.Substring(0, 1)) != 0)
                    strReturn = YEKAN(Convert.ToDouble(N.Substring(0, 1)));

                strReturn = strReturn + " تريليارد";

                if (Convert.ToDouble(N.Substring(1, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(1, 1))));

                if (Convert.ToDouble(N.Substring(2, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(3, 1)), Convert.ToDouble(N.Substring(2, 1))));

                if (Convert.ToDouble(N.Substring(3, 1)) != 0 & Convert.ToDouble(N.Substring(2, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(3, 1))));

                if (!(Convert.ToDouble(N.Substring(1, 1)) == 0 & Convert.ToDouble(N.Substring(2, 1)) == 0 & Convert.ToDouble(N.Substring(3, 1)) == 0))
                    strReturn = strReturn + (" ميليارد");

                if (Convert.ToDouble(N.Substring(4, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(4, 1))));

                if (Convert.ToDouble(N.Substring(5, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(6, 1)), Convert.ToDouble(N.Substring(5, 1))));

                if (Convert.ToDouble(N.Substring(6, 1)) != 0 & Convert.ToDouble(N.Substring(5, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(6, 1))));

                if (!(Convert.ToDouble(N.Substring(4, 1)) == 0 & Convert.ToDouble(N.Substring(5, 1)) == 0 & Convert.ToDouble(N.Substring(6, 1)) == 0))
                    strReturn = strReturn + (" ميليون");

                if (Convert.ToDouble(N.Substring(7, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(7, 1))));

                if (Convert.ToDouble(N.Substring(8, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(9, 1)), Convert.ToDouble(N.Substring(8, 1))));

                if (Convert.ToDouble(N.Substring(9, 1)) != 0 & Convert.ToDouble(N.Substring(8, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(9, 1))));

                if (!(Convert.ToDouble(N.Substring(7, 1)) == 0 & Convert.ToDouble(N.Substring(8, 1)) == 0 & Convert.ToDouble(N.Substring(9, 1)) == 0))
                    strReturn = strReturn + (" هزار");

                if (Convert.ToDouble(N.Substring(10, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(10, 1))));

                if (Convert.ToDouble(N.Substring(11, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(12, 1)), Convert.ToDouble(N.Substring(11, 1))));

                if (Convert.ToDouble(N.Substring(12, 1)) != 0 & Convert.ToDouble(N.Substring(11, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(12, 1))));

                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // For fourteen digits, a two-digit lead is built from DAHGAN plus an optional units
            // word, followed by the same four groups as in the thirteen-digit branch.
            if (N.Length == 14)
            {

                //#### اعداد چهارده رقمي:
                if (Convert.ToDouble(N.Substring(0, 1)) != 0)
                    strReturn = DAHGAN(Convert.ToDouble(N.Substring(1, 1)), Convert.ToDouble(N.Substring(0, 1)));

                if (Convert.ToDouble(N.Substring(0, 1)) != 1 & Convert.ToDouble(N.Substring(1, 1)) != 0)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(1, 1))));

                strReturn = strReturn + (" تريليارد");

                if (Convert.ToDouble(N.Substring(2, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(2, 1))));

                if (Convert.ToDouble(N.Substring(3, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(4, 1)), Convert.ToDouble(N.Substring(3, 1))));

                if (Convert.ToDouble(N.Substring(4, 1)) != 0 & Convert.ToDouble(N.Substring(3, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(4, 1))));

                if (!(Convert.ToDouble(N.Substring(2, 1)) == 0 & Convert.ToDouble(N.Substring(3, 1)) == 0 & Convert.ToDouble(N.Substring(4, 1)) == 0))
                    strReturn = strReturn + (" ميليارد");

                if (Convert.ToDouble(N.Substring(5, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(5, 1))));

                if (Convert.ToDouble(N.Substring(6, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(7, 1)), Convert.ToDouble(N.Substring(6, 1))));

                if (Convert.ToDouble(N.Substring(7, 1)) != 0 & Convert.ToDouble(N.Substring(6, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(7, 1))));

                if (!(Convert.ToDouble(N.Substring(5, 1)) == 0 & Convert.ToDouble(N.Substring(6, 1)) == 0 & Convert.ToDouble(N.Substring(7, 1)) == 0))
                    strReturn = strReturn + (" ميليون");

                if (Convert.ToDouble(N.Substring(8, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(8, 1))));

                if (Convert.ToDouble(N.Substring(9, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(10, 1)), Convert.ToDouble(N.Substring(9, 1))));

                if (Convert.ToDouble(N.Substring(10, 1)) != 0 & Convert.ToDouble(N.Substring(9, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(10, 1))));

                if (!(Convert.ToDouble(N.Substring(8, 1)) == 0 & Convert.ToDouble(N.Substring(9, 1)) == 0 & Convert.ToDouble(N.Substring(10, 1)) == 0))
                    strReturn = strReturn + (" هزار");

                if (Convert.ToDouble(N.Substring(11, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(11, 1))));

                if (Convert.ToDouble(N.Substring(12, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(13, 1)), Convert.ToDouble(N.Substring(12, 1))));

                if (Convert.ToDouble(N.Substring(13, 1)) != 0 & Convert.ToDouble(N.Substring(12, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(13, 1))));

                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }

            // Fifteen digits is the longest length with a branch, and its lead is a full hundreds,
            // tens and units group before " تريليارد". A longer digit string skips every branch
            // and reaches the empty return at the end.
            if (N.Length == 15)
            {

                //#### اعداد پانزده رقمي:
                if (Convert.ToDouble(N.Substring(0, 1)) != 0)
                    strReturn = SADGAN(Convert.ToDouble(N.Substring(0, 1)));

                if (Convert.ToDouble(N.Substring(1, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(2, 1)), Convert.ToDouble(N.Substring(1, 1))));

                if (Convert.ToDouble(N.Substring(2, 1)) != 0 & Convert.ToDouble(N.Substring(1, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(2, 1))));

                strReturn = strReturn + (" تريليارد");

                if (Convert.ToDouble(N.Substring(3, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(3, 1))));

                if (Convert.ToDouble(N.Substring(4, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(5, 1)), Convert.ToDouble(N.Substring(4, 1))));

                if (Convert.ToDouble(N.Substring(5, 1)) != 0 & Convert.ToDouble(N.Substring(4, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(5, 1))));

                if (!(Convert.ToDouble(N.Substring(3, 1)) == 0 & Convert.ToDouble(N.Substring(4, 1)) == 0 & Convert.ToDouble(N.Substring(5, 1)) == 0))
                    strReturn = strReturn + (" ميليارد");

                if (Convert.ToDouble(N.Substring(6, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(6, 1))));

                if (Convert.ToDouble(N.Substring(7, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(8, 1)), Convert.ToDouble(N.Substring(7, 1))));

                if (Convert.ToDouble(N.Substring(8, 1)) != 0 & Convert.ToDouble(N.Substring(7, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(8, 1))));

                if (!(Convert.ToDouble(N.Substring(6, 1)) == 0 & Convert.ToDouble(N.Substring(7, 1)) == 0 & Convert.ToDouble(N.Substring(8, 1)) == 0))
                    strReturn = strReturn + (" ميليون");

                if (Convert.ToDouble(N.Substring(9, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(9, 1))));

                if (Convert.ToDouble(N.Substring(10, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(11, 1)), Convert.ToDouble(N.Substring(10, 1))));

                if (Convert.ToDouble(N.Substring(11, 1)) != 0 & Convert.ToDouble(N.Substring(10, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(11, 1))));

                if (!(Convert.ToDouble(N.Substring(9, 1)) == 0 & Convert.ToDouble(N.Substring(10, 1)) == 0 & Convert.ToDouble(N.Substring(11, 1)) == 0))
                    strReturn = strReturn + (" هزار");

                if (Convert.ToDouble(N.Substring(12, 1)) != 0)
                    strReturn = strReturn + (" و " + SADGAN(Convert.ToDouble(N.Substring(12, 1))));

                if (Convert.ToDouble(N.Substring(13, 1)) != 0)
                    strReturn = strReturn + (" و " + DAHGAN(Convert.ToDouble(N.Substring(14, 1)), Convert.ToDouble(N.Substring(13, 1))));

                if (Convert.ToDouble(N.Substring(14, 1)) != 0 & Convert.ToDouble(N.Substring(13, 1)) != 1)
                    strReturn = strReturn + (" و " + YEKAN(Convert.ToDouble(N.Substring(14, 1))));

                if (Convert.ToDouble(N) < 0)
                    return "منفي " + strReturn;
                return strReturn;
            }
        }
        catch (Exception e)
        {

            // Any exception raised while parsing or indexing ends here. The method then returns an
            // empty string, just as for a length with no branch.
            strError = e.Message;
        }
        return "";
    }

    public string YEKAN(double N1)
    {

        //#### آماده سازي تبديل هر عدد با رقم يکان به حروف يک تا نه
        if (N1 == 0)
        {
            // Zero has a word here, unlike in DAHGAN and SADGAN. The one-digit branch of
            // TABDIL_MABLAGH_HORUF relies on it for "0", and every other call passes a digit known
            // to be non-zero.
            return "صفر";
        }
        else if (N1 == 1)
        {
            return "يک";
        }
        else if (N1 == 2)
        {
            return "دو";
        }
        else if (N1 == 3)
        {
            return "سه";
        }
        else if (N1 == 4)
        {
            return "چهار";
        }
        else if (N1 == 5)
        {
            return "پنج";
        }
        else if (N1 == 6)
        {
            return "شش";
        }
        else if (N1 == 7)
        {
            return "هفت";
        }
        else if (N1 == 8)
        {
            return "هشت";
        }
        else if (N1 == 9)
        {
            return "نه";
        }
        // Reached for any value outside 0 to 9.
        return "";
    }

    /// <summary>
    /// Returns the tens word, with N2 the tens digit and N1 the units digit. A tens digit of 1
    /// selects one of ten teen words by the units digit. Digits 2 to 9 return only the round tens
    /// word and ignore N1, and 0 returns an empty string. Callers add the units word themselves
    /// when the tens digit is not 1.
    /// </summary>
    public string DAHGAN(double N1, double N2)
    {

        //#### آماده سازي تبديل هر عدد با دو رقم دانگان به حروف ده تا نود
        if (N2 == 0)
        {
            // The empty result for a zero tens digit lets callers write " و ", DAHGAN and YEKAN in
            // a row for numbers like 305 without an extra word. It is also why a trailing joiner
            // appears in branches ending on a round hundred, which those branches trim.
            return "";
        }
        else if (N2 == 1)
        {
            if (N1 == 0)
            {
                return "ده";
            }
            else if (N1 == 1)
            {
                return "يازده";
            }
            else if (N1 == 2)
            {
                return "دوازده";
            }
            else if (N1 == 3)
            {
                return "سيزده";
            }
            else if (N1 == 4)
            {
                return "چهارده";
            }
            else if (N1 == 5)
            {
                return "پانزده";
            }
            else if (N1 == 6)
            {
                return "شانزده";
            }
            else if (N1 == 7)
            {
                return "هفده";
            }
            else if (N1 == 8)
            {
                return "هجده";
            }
            else if (N1 == 9)
            {
                return "نوزده";
            }
        }
        // A tens digit of 1 with a units value outside 0 to 9 matches no teen word and falls
        // through to these tests. None of them match 1, so it returns an empty string.
        if (N2 == 2)
            return "بيست";
        if (N2 == 3)
            return "سي";
        if (N2 == 4)
            return "چهل";
        if (N2 == 5)
            return "پنجاه";
        if (N2 == 6)
            return "شصت";
        if (N2 == 7)
            return "هفتاد";
        if (N2 == 8)
            return "هشتاد";
        if (N2 == 9)
            return "نود";
        return "";
    }

    /// <summary>
    /// Maps a hundreds digit from 1 to 9 to its hundreds word, while 0 and any other value return
    /// an empty string. The five- to nine-digit branches rely on that when they append SADGAN(0)
    /// with no joiner.
    /// </summary>
    public string SADGAN(double N3)
    {

        //#### آماده سازي تبديل هر عدد با سه رقم صدگان به حروف يکصد تا نهصد
        if (N3 == 0)
        {
            return "";
        }
        else if (N3 == 1)
        {
            return "يکصد";
        }
        else if (N3 == 2)
        {
            return "دويست";
        }
        else if (N3 == 3)
        {
            return "سيصد";
        }
        else if (N3 == 4)
        {
            return "چهارصد";
        }
        else if (N3 == 5)
        {
            return "پانصد";
        }
        else if (N3 == 6)
        {
            return "ششصد";
        }
        else if (N3 == 7)
        {
            return "هفتصد";
        }
        else if (N3 == 8)
        {
            return "هشتصد";
        }
        else if (N3 == 9)
        {
            return "نهصد";
        }
        return "";
    }
}
