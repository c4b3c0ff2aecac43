/*
 * Converts dates and computes an age through the Leave events of three input boxes. Leaving t1
 * checks a 10-character Persian date with CHECK_DATE_F and writes FARSI_LATINDATE's result to t2
 * as yyyy/MM/dd. Leaving t3 parses a DD-MM-YYYY date and writes LATIN_To_FARSIDATE's result to t4.
 * Leaving t5 turns a Persian birth date into years, months and days up to the current clock time,
 * shown in t6, t7 and t8. Invalid input clears the box and its outputs and shows a message, while
 * empty input does nothing and leaves earlier results in place.
 */
using System;
using System.Windows.Forms;

namespace DateConvert
{

    public class Form1 : System.Windows.Forms.Form
    {
        private Label label1;
        private Label label2;
        /// <summary>
        /// Only t1, t3 and t5 accept typing; t2, t4, t6, t7 and t8 are read-only and are filled
        /// only by the Leave handlers.
        /// </summary>
        private TextBox t1;
        private TextBox t2;
        private TextBox t4;
        private TextBox t3;
        private Label label3;
        private Label label4;
        private TextBox t5;
        private Label label5;
        private TextBox t6;
        private Label label6;
        private TextBox t7;
        private Label label7;
        private TextBox t8;
        private Label label8;

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            t1 = new TextBox();
            t2 = new TextBox();
            t4 = new TextBox();
            t3 = new TextBox();
            label3 = new Label();
            label4 = new Label();
            t5 = new TextBox();
            label5 = new Label();
            t6 = new TextBox();
            label6 = new Label();
            t7 = new TextBox();
            label7 = new Label();
            t8 = new TextBox();
            label8 = new Label();
            SuspendLayout();
            //label1
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            label1.Location = new System.Drawing.Point(532, 34);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(99, 17);
            label1.TabIndex = 0;
            label1.Text = "تاریخ شمسی";
            //label2
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            label2.Location = new System.Drawing.Point(532, 72);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(76, 17);
            label2.TabIndex = 1;
            label2.Text = "تاریخ لاتین";
            //t1
            t1.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            t1.Location = new System.Drawing.Point(412, 33);
            t1.MaxLength = 10;
            t1.Name = "t1";
            t1.Size = new System.Drawing.Size(100, 24);
            t1.TabIndex = 2;
            t1.Leave += new System.EventHandler(t1_Leave);
            //t2
            t2.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            t2.Location = new System.Drawing.Point(412, 69);
            t2.MaxLength = 10;
            t2.Name = "t2";
            t2.ReadOnly = true;
            t2.Size = new System.Drawing.Size(100, 24);
            t2.TabIndex = 3;
            //t4
            t4.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            t4.Location = new System.Drawing.Point(140, 70);
            t4.MaxLength = 10;
            t4.Name = "t4";
            t4.ReadOnly = true;
            t4.Size = new System.Drawing.Size(100, 24);
            t4.TabIndex = 7;
            //t3
            t3.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            t3.Location = new System.Drawing.Point(140, 34);
            t3.MaxLength = 10;
            t3.Name = "t3";
            t3.Size = new System.Drawing.Size(100, 24);
            t3.TabIndex = 6;
            t3.Leave += new System.EventHandler(t3_Leave);
            //label3
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            label3.Location = new System.Drawing.Point(260, 73);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(99, 17);
            label3.TabIndex = 5;
            label3.Text = "تاریخ شمسی";
            //label4
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            label4.Location = new System.Drawing.Point(260, 35);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(76, 17);
            label4.TabIndex = 4;
            label4.Text = "تاریخ لاتین";
            //t5
            t5.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            t5.Location = new System.Drawing.Point(412, 130);
            t5.MaxLength = 10;
            t5.Name = "t5";
            t5.Size = new System.Drawing.Size(100, 24);
            t5.TabIndex = 9;
            t5.Leave += new System.EventHandler(t5_Leave);
            //label5
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            label5.Location = new System.Drawing.Point(532, 131);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(70, 17);
            label5.TabIndex = 8;
            label5.Text = "تاریخ تولد";
            //t6
            t6.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            t6.Location = new System.Drawing.Point(518, 171);
            t6.MaxLength = 10;
            t6.Name = "t6";
            t6.ReadOnly = true;
            t6.Size = new System.Drawing.Size(43, 24);
            t6.TabIndex = 11;
            //label6
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            label6.Location = new System.Drawing.Point(473, 171);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(54, 17);
            label6.TabIndex = 10;
            label6.Text = "سال و ";
            //t7
            t7.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            t7.Location = new System.Drawing.Point(425, 171);
            t7.MaxLength = 10;
            t7.Name = "t7";
            t7.ReadOnly = true;
            t7.Size = new System.Drawing.Size(43, 24);
            t7.TabIndex = 13;
            //label7
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            label7.Location = new System.Drawing.Point(389, 174);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(44, 17);
            label7.TabIndex = 12;
            label7.Text = "ماه و ";
            //t8
            t8.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            t8.Location = new System.Drawing.Point(340, 171);
            t8.MaxLength = 10;
            t8.Name = "t8";
            t8.ReadOnly = true;
            t8.Size = new System.Drawing.Size(43, 24);
            t8.TabIndex = 15;
            //label8
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)178);
            label8.Location = new System.Drawing.Point(308, 174);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(27, 17);
            label8.TabIndex = 14;
            label8.Text = "روز";
            //Form1
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 562);
            Controls.Add(t8);
            Controls.Add(label8);
            Controls.Add(t7);
            Controls.Add(label7);
            Controls.Add(t6);
            Controls.Add(label6);
            Controls.Add(t5);
            Controls.Add(label5);
            Controls.Add(t4);
            Controls.Add(t3);
            Controls.Add(label3);
            Controls.Add(label4);
            Controls.Add(t2);
            Controls.Add(t1);
            Controls.Add(label2);
            Controls.Add(label1);
            Name = "Form1";
            Text = "DateConvert";
            ResumeLayout(false);
            PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        public Form1()
        {
            InitializeComponent();
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            DateConvert.CHECK_DATETIME DATE_ = new DateConvert.CHECK_DATETIME();
            DateTime Hdate;
            if (t1.Text.Trim() != "")
            {
                if (t1.Text.Trim().Length != 10)
                {
                    t1.Text = "";
                    t2.Text = "";
                    MessageBox.Show("تاریخ شمسی باید 10 کاراکتر باشد.");
                }
                else if (DATE_.CHECK_DATE_F(t1.Text) == false)
                {
                    t1.Text = "";
                    t2.Text = "";
                    MessageBox.Show("باشد.  YYYY/MM/DD  تاریخ شمسی باید به فرمت ");
                }
                else
                {
                    Hdate = DATE_.FARSI_LATINDATE(t1.Text.Trim());
                    t2.Text = Hdate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        private void t3_Leave(object sender, EventArgs e)
        {
            DateConvert.CHECK_DATETIME DATE_ = new DateConvert.CHECK_DATETIME();
            DateTime Hdate;
            if (t3.Text.Trim() != "")
            {
                if (t3.Text.Trim().Length != 10)
                {
                    t3.Text = "";
                    t4.Text = "";
                    MessageBox.Show("تاریخ لاتین باید 10 کاراکتر باشد.");
                }
                else if (DATE_.CHECK_DATE_L(t3.Text) == false)
                {
                    t3.Text = "";
                    t4.Text = "";
                    MessageBox.Show("باشد.  DD-MM-YYYY  تاریخ لاتین باید به فرمت ");
                }
                else
                {
                    // Rearranges the checked DD-MM-YYYY text so the year comes first before
                    // parsing, e.g. 25-12-2020 becomes 2020-12-25.
                    Hdate = Convert.ToDateTime(t3.Text.Trim().Substring(6, 4) + "-" + t3.Text.Trim().Substring(3, 2) + "-" + t3.Text.Trim().Substring(0, 2), System.Globalization.CultureInfo.InvariantCulture);
                    t4.Text = DATE_.LATIN_To_FARSIDATE(Hdate);
                }
            }
        }

        private void t5_Leave(object sender, EventArgs e)
        {
            DateConvert.CHECK_DATETIME DATE_ = new DateConvert.CHECK_DATETIME();
            string STR_BIRTHDATE;
            string BIRTHDATE;
            DateTime ELATIN_DATE;
            DateTime LATIN_DATE;
            string FARSI_DATE;
            int SAL1;
            int SAL2;
            int KABISEH;
            System.TimeSpan DATEA;
            int Hfarsi_month;
            double Hfarsi_year;
            DateTime ADDYEAR;
            DateTime ADDMONTH;
            System.TimeSpan D;
            int DD;
            if (t5.Text.Trim() != "")
            {
                if (t5.Text.Trim().Length != 10)
                {
                    t5.Text = "";
                    t6.Text = "";
                    t7.Text = "";
                    t8.Text = "";
                    MessageBox.Show("تاریخ تولد باید 10 کاراکتر باشد.");
                }
                else if (DATE_.CHECK_DATE_F(t5.Text) == false)
                {
                    t5.Text = "";
                    t6.Text = "";
                    t7.Text = "";
                    t8.Text = "";
                    MessageBox.Show("باشد.  YYYY/MM/DD  تاریخ تولد باید به فرمت ");
                }
                else
                {
                    double Tmp = 0;
                    BIRTHDATE = "";
                    STR_BIRTHDATE = t5.Text;

                    ELATIN_DATE = DATE_.FARSI_LATINDATE(STR_BIRTHDATE);
                    LATIN_DATE = System.DateTime.Now;
                    FARSI_DATE = DATE_.LATIN_To_FARSIDATE(System.DateTime.Now);

                    // Year numbers come from the first four characters of the birth text and of
                    // today's Persian date. The loop counts how many years from SAL1 up to, but
                    // not including, SAL2 are accepted by KABISEH_F.
                    SAL1 = Convert.ToInt32(STR_BIRTHDATE.Substring(0, 4));
                    SAL2 = Convert.ToInt32(FARSI_DATE.Substring(0, 4));
                    KABISEH = 0;

                    for (int X = SAL1; X < SAL2; X++)
                    {
                        if (DATE_.KABISEH_F(X.ToString()) == true)
                            KABISEH += 1;
                    }

                    // T is the whole number of days from the birth date to now. Each counted
                    // KABISEH year is treated as 366 days, so one day per such year is removed
                    // before dividing by 365.
                    DATEA = LATIN_DATE - ELATIN_DATE;
                    int T = DATEA.Days;

                    Tmp = T - KABISEH;

                    Hfarsi_year = System.Math.Floor(Tmp / 365.0);  
                    // Months are the days left after removing KABISEH years of 366 days and the
                    // other years of 365, divided by 30 and floored. For example, T=3660 and
                    // KABISEH=2 give Tmp=3658, 10 years, and (3660-732-2920)/30 = 0 months.
                    Hfarsi_month = (int)System.Math.Floor((T - (KABISEH * 366) - (Hfarsi_year - KABISEH) * 365) / 30.0);

                    // A leftover of up to 365 days divided by 30 can floor to 12, so 12 is clamped
                    // to 11 to keep the month count below a year.
                    if (Hfarsi_month == 12)
                        Hfarsi_month = 11;

                    // Days come from stepping the Gregorian birth date forward by the computed
                    // years and months and subtracting that date from now. A result of 30 or 31 is
                    // capped at 29, and a negative count, where the stepping overshot now, becomes
                    // 0.
                    ADDYEAR = ELATIN_DATE.AddYears((int)Hfarsi_year);
                    ADDMONTH = ADDYEAR.AddMonths(Hfarsi_month);

                    D = LATIN_DATE - ADDMONTH;
                    DD = D.Days;

                    if (DD == 30 || DD == 31)
                        DD = 29;

                    if (DD < 0)
                        DD = 0;
                    BIRTHDATE = Hfarsi_year + "#" + Hfarsi_month + "#" + DD + "#";

                    t6.Text = Hfarsi_year.ToString();
                    t7.Text = Hfarsi_month.ToString();
                    t8.Text = DD.ToString();
                }
            }
        }
    }
}
