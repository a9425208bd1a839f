/*
 * A WPF window with small string tools: moving the caret, showing text length, cutting out a fixed
 * substring, classifying input as int, decimal or non-numeric, and two text boxes that undo any
 * keystroke that breaks their number format. The handlers talk to the two checks through shared
 * fields: a handler puts the text into TestString and resets NumJN to 0, then calls intJN or
 * decimalJN, which sets NumJN to 1 when parsing fails. MerkString holds the last accepted text and
 * is shared by both filtered boxes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace StringAbfrage
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary>
        /// Input for intJN and decimalJN, which read it instead of taking a parameter.
        /// </summary>
        string TestString;
        string MerkString;
        /// <summary>
        /// The checks only ever set this to 1 and never back to 0, so every caller must reset it
        /// first.
        /// </summary>
        int NumJN = 0;

        public Window1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses int.TryParse, so overflow also counts as failure: "3000000000" fails here.
        /// </summary>
        private void intJN()
        {
            int NumWert;

                if (! int.TryParse(TestString, out NumWert) == true)
                {
                    NumJN = 1;
                }
       }


        /// <summary>
        /// decimal.TryParse uses the current culture, so whether a comma is accepted depends on the
        /// system settings.
        /// </summary>
        private void decimalJN()
        {
            decimal NumWert;

                 if (! decimal.TryParse(TestString, out NumWert) == true)
                {
                    NumJN = 1;
                }
        }


        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // A zero-length selection at index 0 puts the caret before the first character.
            textBox1.Select(0, 0);
            textBox1.Focus();
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
                  textBox1.Select(textBox1.Text.Length, 0);
                  textBox1.Focus();
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            textBox2.Text = Convert.ToString(textBox1.Text.Length);
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {

            NumJN = 0;
            TestString = textBox1.Text;
            // Tries int first and falls back to decimal. For example, "3000000000" overflows int
            // but parses as decimal, so it shows "DECIMAL Numerisch!".
            intJN();
            if (NumJN == 1)
            {
                NumJN = 0;
                decimalJN();
                if (NumJN == 1)
                {

                    textBox3.Text = "Nicht numerisch!";
                    textBox4.Text = " ";

                }
                else
                {
                    textBox3.Text = "DECIMAL Numerisch!";
                    textBox4.Text = textBox1.Text;
                }
            }
            else
            {
                textBox3.Text = "INT Numerisch!";
                textBox4.Text = textBox1.Text;
            }

        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // substring(Startwert, Anzahl) Zaehlung beginnt mit 0
                TestString = textBox1.Text.Substring(6, 4);
                textBoxErgebnis.Text = TestString;
            }
            catch
            {
                textBoxErgebnis.Text = "Text passt nicht!";
            }
        }



        private void textBoxZahlen_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (textBoxZahlen.Text.Length > 0)
            {
                NumJN = 0;
                labelZahlen.Content = " ";
                TestString = textBoxZahlen.Text;
                intJN();
                if (NumJN == 1)
                {
                    labelZahlen.Content = "Nur Zahlen!";
                    // Restores the last valid text and moves the caret to the end, so the rejected
                    // keystroke disappears.
                    textBoxZahlen.Text = MerkString;
                    textBoxZahlen.Select(textBoxZahlen.Text.Length, 0);
                    textBoxZahlen.Focus();

                }
                else
                {
                    MerkString = textBoxZahlen.Text;
                }


            }
            else
            {
                // Emptying the box resets the saved text, so the next revert clears the box.
                MerkString = "";
            }
        }

        private void textBoxKommaWert_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (textBoxKommaWert.Text.Length > 0)
            {
                NumJN = 0;
                labelKommaWerte.Content = " ";
                TestString = textBoxKommaWert.Text;
                decimalJN();
                if (NumJN == 1)
                {
                    labelKommaWerte.Content = "Nur Zahlen mit oder ohne Komma!";
                    textBoxKommaWert.Text = MerkString;
                    textBoxKommaWert.Select(textBoxKommaWert.Text.Length, 0);
                    textBoxKommaWert.Focus();

                }
                else
                {
                    MerkString = textBoxKommaWert.Text;
                }


            }
            else
            {
                MerkString = "";
            }


        }

        /// <summary>
        /// Clears the saved text and both hint labels, so neither box can revert to text saved by
        /// the other.
        /// </summary>
        private void LoescheMerkString(object sender, System.Windows.RoutedEventArgs e)
        {
            MerkString = "";
            labelZahlen.Content = "";
            labelKommaWerte.Content = "";
        }
    }
}
