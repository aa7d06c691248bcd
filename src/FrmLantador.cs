/*
 * A form that, once the typed code matches a fixed string, decodes four fixed input files into
 * four output files, each line going through six rounds of Decodep; every wrong entry raises a
 * counter, and the form closes on the twelfth. ProcessfDec and Processfbb add their progress and
 * any exception text to the txMess log, which is then shown in the read-only txbMess box. Encodep
 * is the inverse of Decodep and draws its random prefix character from Pmessage. The date controls
 * only copy their chosen date into the text boxes.
 */
using System;
using System.Data;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Lantador
{
    public partial class FrmLantador : Form
    {
        /// <summary>
        /// Count of wrong code entries; reset only on Load and checked after every click.
        /// </summary>
        private int ern = 0;
        /// <summary>
        /// Number of exceptions caught so far; numbers each error block in the log.
        /// </summary>
        private int excp = 0;
        /// <summary>
        /// Log text that grows across calls and is copied into txbMess after each step.
        /// </summary>
        private string txMess;
        /// <summary>
        /// Random prefix character used by the latest Encodep call.
        /// </summary>
        private string rd;
        public FrmLantador()
        {
            InitializeComponent();
        }

        private void FrmLantador_Load(object sender, EventArgs e)
        {
            DateTime moment = DateTime.Now;
            txbDt.Text = moment.ToString();
            ern = 0;
            excp = 0;
            txMess = "";
            
        }

        private void BtnCode_Click(object sender, EventArgs e)
        {
            // Both strings get the same wrapping, so the length check and the equality test act as
            // they would on the raw input against the bare middle part.
            string opr = "@2" + txbCode.Text + "@2";
            string spass = "@2bsc2018b@2";
            string Ftime = DateTime.Now.ToString();
            int j1 = opr.Length;
            int j2 = spass.Length;
            if  (j2  == j1)
            {
                if (opr == spass) 
                    {
                    // Each pair is read from and written to a path relative to the working
                    // directory; an existing output file is overwritten.
                    ProcessfDec("p1913623498p.txt", "test1b.txt");
                    ProcessfDec("p31201021398p.txt", "info2018b.txt");
                    ProcessfDec("p4-1837629241p.txt", "README2.txt");
                    ProcessfDec("p2-1839615550p.txt", "ps07b.txt");
                }
                else
                {
                    // A length mismatch and a content mismatch are handled the same way: the count
                    // goes up and is also written into the code box.
                    ern = ern + 1;
                    txbDt.Text = Ftime + "\n///////////////\n" + ern;
                    txbCode.Text = ern + "";
                    txbMess.Text = Ftime + "\n//////////////////////\n";
                
            }
            }
            else
            {
                ern = ern + 1;
                txbDt.Text = Ftime + "\n///////////////\n" + ern;
                txbCode.Text = ern + "";
                txbMess.Text = Ftime + "\n//////////////////////\n";
            }
            // Runs after success too, but then ern is unchanged, so only a failure can raise it
            // past 11.
            if (ern > 11)
            {
                Close();
            }
        }
        private void ProcessfDec(string inputFile, string outputFile)
        {
            string Ftime = DateTime.Now.ToString();
            txMess = txMess ?? "";
            txMess = txMess + "///////////\n" + Ftime +"\n Processing...\n " + outputFile;
            txMess = txMess + "///////////\n" + Ftime + "\n Processing...\n " + inputFile;
            try
                {
                    StreamReader reader = new StreamReader(inputFile);
                    FileStream output = new FileStream(outputFile, FileMode.Create, FileAccess.ReadWrite);               
                    StreamWriter writer = new StreamWriter(output);
                    // One output line is written per input line, so line counts match.
                    string linef = reader.ReadLine();
                    string  lined =  "" ;
                    string linee = "";
                    string linea = "";
                    string lineb = "";
                    string linec = "";
                    string  lined1 = "";
                    txMess = txMess + " \n " + linef;
                    while (linef != null)
                    {
                        // Six rounds undo six nested Encodep calls; a line that is not valid
                        // Base64 after reversal throws FormatException and lands in the catch.
                        linea = Decodep(linef);
                        lineb = Decodep(linea);
                        linec = Decodep(lineb);
                        lined1 = Decodep(linec);
                        linee = Decodep(lined1);
                        lined = Decodep(linee);

                        writer.WriteLine(lined);
                        linef = reader.ReadLine();
                    }
                    txMess = txMess + "\n # "+ reader.GetHashCode() + " #\n";
                    reader.Close();
                    writer.Close();
                }

                catch (Exception ex)
                {
                    excp = excp + 1;
                    // The full exception text goes into the log, so one bad file does not stop the
                    // files that follow it.
                    txMess = txMess + "\n/////////#"+excp+"#////////////\n" + ex.ToString();
                    txbMess.Text = txMess;

                }
            txbMess.Text = txMess;
        }
        /// <summary>
        /// Builds the reverse one UTF-16 char at a time: "abc" gives "cba", and "" gives "".
        /// </summary>
        private string StrlRev(string linef)
        {
            string line1 = "";
            int y = linef.Length;
            int z = y;
            for (int x = 0; x < y; x++)
            {
                z = z - 1;
                line1 = line1 + linef[z];
            }

            return line1;
        }
        private string Encodep(string data)
        {
            // Only the character from the last of the 26 calls is kept.
            for (int i = 0; i < 26;i++)
            {
                rd = Pmessage();
            }
            // Example: data "ab" with rd "x" gives "xba"; its Base64 is "eGJh", which is returned
            // reversed as "hJGe".
            string rd2 = rd + StrlRev(data);
            byte[] msg = System.Text.Encoding.UTF8.GetBytes(rd2);
            string msg2 = Convert.ToBase64String(msg);
            string msg3 = StrlRev(msg2);
            return msg3;
        }
        private string Decodep(string data)
        {
            string msg3 = StrlRev(data);
            byte[] msg = Convert.FromBase64String(msg3);
            // Bytes are read back as ASCII, so the round trip holds only for ASCII text; any other
            // byte becomes '?'.
            string  msg2 = System.Text.Encoding.ASCII.GetString(msg);
            string msg4 = msg2.Substring(1);
            string msg1 = StrlRev(msg4);
            return msg1;
        }
        
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        public  string Pmessage()
        {
            // 37 entries, so Next(0, y) picks an index from 0 to 36.
            string[] ConC = new string[] {
                "a", "b", "c", "d", "e", "f", "g", "h", "i"
                , "j", "k", "l", "m", "n", "o", "p", "q", "r"
                , "s", "t", "u", "v", "w", "x", "y", "z"
                , "0", "1", "2", "3", "4", "5", "6", "7", "8", "9"
                , "@"
            };
            int y = ConC.Length;

            Random rd = new Random();
            int x1 = rd.Next(0, y);

            return ConC[x1];
        }
        /// <summary>
        /// Writes each input line reversed to the output file, so a second pass restores the
        /// original.
        /// </summary>
        private void Processfbb(string inputFile, string outputFile)
        {
            string Ftime = DateTime.Now.ToString();
            txbCode.Text = "";
            txbDt.Text = "///////////\n" + Ftime + "\n Processing...\n lantador.html \n lantador.js \n OrgBranchM.aspx.cs \n////////////////\n";
            try
            {
                StreamReader reader = new StreamReader(inputFile);
                FileStream output = new FileStream(outputFile, FileMode.Create, FileAccess.ReadWrite);
                StreamWriter writer = new StreamWriter(output);

                string linef = reader.ReadLine();
                string line1 = "";



                txbCode.Text = line1.ToString();
                while (linef != null)
                {
                    line1 = StrlRev(linef);

                    writer.WriteLine(line1);
                    // Shows only the latest pair while looping; it is replaced by the full log
                    // after the loop.
                    txbMess.Text = linef + " \n " + line1;
                    linef = reader.ReadLine();
                }
                txMess = txMess + "\n # " + reader.GetHashCode() + " #\n";
                txbMess.Text = txMess;
                reader.Close();
                writer.Close();
            }
            catch (Exception ex)
            {
                excp = excp + 1;
                txMess = txMess + "\n/////////" + excp + "////////////\n" + ex.ToString();
                txbMess.Text = txMess;

            }



        }
        private string StrlRev1(string linef)
        {
            string line1 = "";
            int y = linef.Length;
            int z = y;
            for (int x = 0; x < y; x++)
            {
                z = z - 1;
                line1 = line1 + linef[z];
            }

            return line1;
        }
        /// <summary>
        /// Plain Base64 with no reversal or prefix; Decodep1 undoes it for ASCII text.
        /// </summary>
        private string Encodep1(string data)
        {
            byte[] msg = System.Text.Encoding.UTF8.GetBytes(data);
            string msg2 = Convert.ToBase64String(msg);
            return msg2;
        }
        private string Decodep1(string data)
        {
            string msg3 = data;
            byte[] msg = Convert.FromBase64String(msg3);
            string msg2 = System.Text.Encoding.ASCII.GetString(msg);
            return msg2;
        }
        /// <summary>
        /// Copies the picker's formatted text into the date box.
        /// </summary>
        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            string   Donum= dtpDate.Text;
            txbDt.Text = Donum;
        }

        private void mcDate_DateChanged(object sender, DateRangeEventArgs e)
        {
            string Donum = mcDate.SelectionStart.ToLongDateString();
            // Replaces any typed code with the hash code of the selected start date's long form.
            txbCode.Text = "" + Donum.GetHashCode();
        }
    }
}
