/*
 * Exercises Form1's three conversions through its private text boxes. Leaving t1 turns a Persian
 * date into a Gregorian one in t2, and leaving t3 does the reverse into t4. A Persian birth date
 * in t5 fills years, months and days into t6, t7 and t8. Two facts repeat a conversion under a
 * culture whose calendar is not Gregorian, so the output year must not follow the current culture.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DateConvert.Tests
{
    // Drives Form1 as Program builds it: types into a box and raises its Leave event, so the
    // wiring in InitializeComponent runs too. Needs a display (xvfb-run -a).
    public class Form1Tests
    {
        /// <summary>
        /// If the field name does not exist, GetField returns null and this line throws.
        /// </summary>
        static TextBox Box(Form1 form, string name)
        {
            return (TextBox)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Leave(Form1 form, string name, string text)
        {
            TextBox box = Box(form, name);
            box.Text = text;
            // OnLeave is protected on Control, so reflection is needed to raise the Leave event
            // that the form subscribes to.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        // Runs the action with a current culture whose calendar is not Gregorian.
        static void InThaiCulture(Action action)
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            // th-TH uses the Thai Buddhist calendar by default, whose year numbers differ from
            // Gregorian ones, and the finally restores the caller's culture even if the action
            // throws.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
            try { action(); }
            finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        [Fact]
        public void PersianDateInT1GivesGregorianDateInT2()
        {
            using (Form1 form = new Form1())
            {
                Leave(form, "t1", "1377/01/01");
                Assert.Equal("1998/03/21", Box(form, "t2").Text);
                Leave(form, "t1", "1377/12/08");
                Assert.Equal("1999/02/27", Box(form, "t2").Text);
                // Blank input leaves t2 holding its previous value.
                Leave(form, "t1", "  ");
                Assert.Equal("1999/02/27", Box(form, "t2").Text);
                // t2 is cleared first, so the next assertion can only pass if the conversion under
                // the Thai culture writes it again.
                Box(form, "t2").Text = "";
                InThaiCulture(() => Leave(form, "t1", "1377/12/08"));
                Assert.Equal("1999/02/27", Box(form, "t2").Text);
            }
        }

        [Fact]
        public void GregorianDateInT3GivesPersianDateInT4()
        {
            using (Form1 form = new Form1())
            {
                // Input is dd-MM-yyyy, and the output is yyyy/MM/dd in the Persian calendar.
                Leave(form, "t3", "25-12-2020");
                Assert.Equal("1399/10/05", Box(form, "t4").Text);
                Box(form, "t4").Text = "";
                InThaiCulture(() => Leave(form, "t3", "25-12-2020"));
                Assert.Equal("1399/10/05", Box(form, "t4").Text);
            }
        }

        [Fact]
        public void BirthDateInT5GivesYearsMonthsAndDays()
        {
            // The birth date is 30 years and 75 days before now. 75 days spans two whole months
            // plus a remainder that depends on month lengths, so t7 must be 2 while t8 is only
            // checked against a range.
            string birth = new CHECK_DATETIME().LATIN_To_FARSIDATE(DateTime.Now.AddYears(-30).AddDays(-75));
            using (Form1 form = new Form1())
            {
                Leave(form, "t5", birth);
                Assert.Equal("30", Box(form, "t6").Text);
                Assert.Equal("2", Box(form, "t7").Text);
                Assert.InRange(int.Parse(Box(form, "t8").Text), 0, 29);
                // A fixed past date only checks that the year and day boxes get filled.
                Leave(form, "t5", "1377/12/08");
                Assert.NotEqual("", Box(form, "t6").Text);
                Assert.NotEqual("", Box(form, "t8").Text);
            }
        }
    }
}
