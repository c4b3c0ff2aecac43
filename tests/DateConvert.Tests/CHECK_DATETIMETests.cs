/*
 * Exercises CHECK_DATETIME through one shared instance: format checks for years, times and dates
 * in both calendars, spelling numbers as Persian words, and conversion between the Gregorian and
 * Persian calendars in both directions. Each fact pins boundary cases such as leap days, month
 * lengths and the new-year change, so a change to the checker shows up as a failed assertion.
 */
using System;
using Xunit;

namespace DateConvert.Tests
{
    public class CHECK_DATETIMETests
    {
        /// <summary>
        /// xUnit builds a new test-class object for each fact, so this instance carries no state
        /// from one fact to another.
        /// </summary>
        readonly CHECK_DATETIME check = new CHECK_DATETIME();

        [Fact]
        public void CheckYearAndCheckTimeAcceptAndRefuse()
        {
            Assert.True(check.CHECK_YEAR("1377"));
            // Four digits are not enough on their own: 1700 and a year with a leading zero are
            // refused, and so is a three-digit year.
            Assert.False(check.CHECK_YEAR("1700"));
            Assert.False(check.CHECK_YEAR("0377"));
            Assert.False(check.CHECK_YEAR("137"));
            Assert.True(check.CHECK_TIME("23:59"));
            Assert.False(check.CHECK_TIME("24:00"));
            Assert.False(check.CHECK_TIME("10:60"));
            // A single-digit hour is refused, and 24:00 and minute 60 are out of range.
            Assert.False(check.CHECK_TIME("9:05"));
        }

        [Fact]
        public void SpellsANumberInPersianWords()
        {
            // The thousands group comes first, then hundreds, tens and units, joined by the
            // Persian conjunction.
            Assert.Equal("يک هزار و دويست و سي و چهار", check.TABDIL_MABLAGH_HORUF("1234"));
        }

        [Fact]
        public void SpellingBranches()
        {
            // Covers zero, a teen word, an exact hundred, a group with nothing below it and a zero
            // middle group.
            Assert.Equal("صفر", check.TABDIL_MABLAGH_HORUF("0"));
            Assert.Equal("هفده", check.TABDIL_MABLAGH_HORUF("17"));
            Assert.Equal("سيصد", check.TABDIL_MABLAGH_HORUF("300"));
            Assert.Equal("چهل و پنج هزار", check.TABDIL_MABLAGH_HORUF("45000"));
            Assert.Equal("دو ميليون و پانصد", check.TABDIL_MABLAGH_HORUF("2000500"));
            // Fifteen nines is the largest input that gets spelled, reaching the highest group
            // name used here.
            Assert.Equal("نهصد و نود و نه تريليارد و نهصد و نود و نه ميليارد و نهصد و نود و نه ميليون و نهصد و نود و نه هزار و نهصد و نود و نه", check.TABDIL_MABLAGH_HORUF("999999999999999"));
            // One digit more, or any non-numeric text, gives an empty string rather than an
            // exception.
            Assert.Equal("", check.TABDIL_MABLAGH_HORUF("1000000000000000"));
            Assert.Equal("", check.TABDIL_MABLAGH_HORUF("abc"));
        }

        [Fact]
        public void PersianDateCheck()
        {
            // Persian dates must be yyyy/MM/dd with slashes.
            Assert.False(check.CHECK_DATE_F("1370-01-31"));
            Assert.False(check.CHECK_DATE_F("1370/13/01"));
            // The first six months have 31 days, and month seven has only 30.
            Assert.True(check.CHECK_DATE_F("1370/06/31"));
            Assert.False(check.CHECK_DATE_F("1370/07/31"));
            // Month twelve has a 30th day in 1375 but not in 1376, so leap years are taken into
            // account.
            Assert.True(check.CHECK_DATE_F("1375/12/30"));
            Assert.False(check.CHECK_DATE_F("1376/12/30"));
            Assert.False(check.CHECK_DATE_F("1700/01/01"));
        }

        [Fact]
        public void GregorianDateCheck()
        {
            // Gregorian dates must be dd-MM-yyyy with hyphens only.
            Assert.True(check.CHECK_DATE_L("31-01-1991"));
            Assert.False(check.CHECK_DATE_L("31/01/1991"));
            Assert.False(check.CHECK_DATE_L("31-04-1991"));
            // 1992 is a leap year and 1991 is not, and 30 February is refused even in a leap year.
            Assert.True(check.CHECK_DATE_L("29-02-1992"));
            Assert.False(check.CHECK_DATE_L("29-02-1991"));
            Assert.False(check.CHECK_DATE_L("30-02-1992"));
            // A year as far out as 2300 is refused.
            Assert.False(check.CHECK_DATE_L("01-01-2300"));
        }

        [Fact]
        public void GregorianToPersianAroundTheNewYearAndLeapDays()
        {
            Assert.Equal("1374/12/29", check.LATIN_To_FARSIDATE(new DateTime(1996, 3, 19)));
            // 20 March 1996 is the first day of 1375, one day after 1374/12/29.
            Assert.Equal("1375/01/01", check.LATIN_To_FARSIDATE(new DateTime(1996, 3, 20)));
            // 20 March 2021 falls on the 30th day of month twelve of 1399, a leap day in the
            // Persian calendar.
            Assert.Equal("1399/12/30", check.LATIN_To_FARSIDATE(new DateTime(2021, 3, 20)));
            Assert.Equal("1378/12/10", check.LATIN_To_FARSIDATE(new DateTime(2000, 2, 29)));
            Assert.Equal("1403/10/12", check.LATIN_To_FARSIDATE(new DateTime(2025, 1, 1)));
        }

        [Fact]
        public void PersianToGregorian()
        {
            // The reverse conversion gives a DateTime at midnight and turns the leap day above
            // back into 20 March 2021.
            Assert.Equal(new DateTime(2021, 3, 20), check.FARSI_LATINDATE("1399/12/30"));
            Assert.Equal(new DateTime(2024, 2, 27), check.FARSI_LATINDATE("1402/12/08"));
        }
    }
}
