/*
 * Tests the sequence syntax checker offline. Each case writes a program into the editor, runs the
 * checker's four passes and compares the reported errors, message and offending line, in order,
 * with the expected list. One OfflineApp serves every case, so Check resets the error count and
 * replaces the editor text each time. Expected codes are resource names, turned into resLang text
 * before comparing.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SOLVOTEC;
using Xunit;

namespace IMC4CMSCX.Tests
{
    /// <summary>One program, without a controller, for all the syntax checker's rules.</summary>
    public sealed class OfflineApp : IDisposable
    {
        public readonly App App = new App(connect: false);

        public OfflineApp()
        {
            // Consumes the message box shown at start-up without a controller, so the first case
            // does not meet it.
            Ui.Answer();
        }

        public void Dispose()
        {
            App.Dispose();
        }
    }

    /// <summary>
    /// The checker's rules. Each case is a sequence ("\n" between lines) and the errors expected,
    /// "SNerrNN@editor line" joined by '|', in report order ("" for none).
    /// </summary>
    [Collection("ui")]
    public class SyntaxCheckTests : IClassFixture<OfflineApp>
    {
        private readonly App app;

        public SyntaxCheckTests(OfflineApp fixture)
        {
            app = fixture.App;
        }

        /// <summary>SNchk's passes without its closing message box; the errors as "message@line".</summary>
        private void Check(string sequence, string expected)
        {
            // The editor holds CRLF breaks, and the report echoes these lines, so each "\n" is
            // widened.
            Ui.Do(() => app.F<TextBox>("txtPESeqEditor").Text = sequence.Replace("\n", "\r\n"));
            app.Set("intPESCSNErrCnt", 0);
            foreach (var pass in new[] { "SNchkDef", "SNchk1", "SNchk2", "SNchkUndef" })
                app.Call(pass);
            // An entry is "** message **" or "** message  -->  detail", then the line indented
            // four spaces; the detail is dropped, so "** X  -->  y\r\n    MI FOO\r\n" gives "X@MI
            // FOO".
            var found = Regex.Matches(app.F<string>("strPESCerr"), @"\*\* (.*?)(?:  -->  .*| \*\*)\r\n    (.*)\r\n")
                .Cast<Match>().Select(m => m.Groups[1].Value + "@" + m.Groups[2].Value).ToArray();
            // Splits at the first '@', so "SNerr37@SAS a@b" becomes the SNerr37 text plus "@SAS
            // a@b".
            var want = expected == "" ? new string[0] : expected.Split('|')
                .Select(e => resLang.ResourceManager.GetString(e.Substring(0, e.IndexOf('@'))) + e.Substring(e.IndexOf('@'))).ToArray();
            Assert.Equal(want, found);
            Assert.Equal(want.Length, app.F<int>("intPESCSNErrCnt"));
        }

        /// <summary>
        /// In line order: FOO is unknown (SNerr02), the tab in "MI\tX" is SNerr43, and MI takes no
        /// argument (SNerr07).
        /// </summary>
        [Theory]
        [InlineData("MI\nmi\nEHOME\nVIEW PC\nN_count=5\nS_name=abc_1\nN_count\nS_name\nCALL 5\nCALL seq_1\n# comment\nEND", "")]
        [InlineData("FOO\nMI\tX\nMI FOO", "SNerr02@FOO|SNerr43@MI\tX|SNerr07@MI FOO")]
        [InlineData("CALL 100\nCALL 5abc\nCALL abcdefghijkl\nCALL ab-c\nCALL", "SNerr13@CALL 100|SNerr14@CALL 5abc|SNerr16@CALL abcdefghijkl|SNerr17@CALL ab-c|SNerr03@CALL")]
        [InlineData("N_abcdefghijk=1\nN_a-b=1\nS_abcdefghijk=x\nS_x=hello world", "SNerr19@N_abcdefghijk=1|SNerr36@N_a-b=1|SNerr20@S_abcdefghijk=x|SNerr35@S_x=hello world")]
        [InlineData("KB=1\nPE=1\nPC=0\nSAS a@b", "SNerr10@KB=1|SNerr09@PE=1|SNerr37@SAS a@b")]
        public void Names(string sequence, string expected)
        {
            Check(sequence, expected);
        }

        /// <summary>
        /// DIS passes at ±500000 and fails at 500001 with SNerr04; 1.2345 and 0.0001 are SNerr08,
        /// while 0.001 passes.
        /// </summary>
        [Theory]
        [InlineData("DIS=-500000\nDIS 500000\nVR=0.001\nVS=0\nTA=500\nWAIT 1.5\nA=-5\nA=-B\nDD=7\nOUT1=1", "")]
        [InlineData("DIS=500001\nDIS=-500001\nDIS=1.2345\nVR 0\nVR=0.0001", "SNerr04@DIS=500001|SNerr04@DIS=-500001|SNerr08@DIS=1.2345|SNerr04@VR 0|SNerr08@VR=0.0001")]
        [InlineData("VS=-1\nTA=-0.5\nTA=600\nDD=8\nDD=1.5\nOUT1=2\nWAIT 600000\nDIS=abc",
            "SNerr04@VS=-1|SNerr04@TA=-0.5|SNerr04@TA=600|SNerr04@DD=8|SNerr08@DD=1.5|SNerr04@OUT1=2|SNerr04@WAIT 600000|SNerr02@DIS=abc")]
        public void NumbersAndTheirLimits(string sequence, string expected)
        {
            Check(sequence, expected);
        }

        /// <summary>
        /// Position indexes run from 1 to 100; 0, 101 and x give SNerr18.
        /// </summary>
        [Theory]
        [InlineData("POS[1]=5\nPOS[100]=POS[1]\nMA POS[5]\nPOS[3]", "")]
        [InlineData("POS[0]=5\nPOS[101]\nMA POS[0]\nPOS[x]=1\nPOS[3]x=1",
            "SNerr18@POS[0]=5|SNerr18@POS[101]|SNerr18@MA POS[0]|SNerr18@POS[x]=1|SNerr02@POS[3]x=1")]
        public void PositionNumbers(string sequence, string expected)
        {
            Check(sequence, expected);
        }

        [Theory]
        [InlineData("EV1 OUT1=1 T=5\nEV2 0\nEV1 OUT1=    1\nEV2 OUT2=1    T", "SNerr12@EV1 OUT1=    1|SNerr40@EV2 OUT2=1    T")]
        public void EventOutputs(string sequence, string expected)
        {
            Check(sequence, expected);
        }

        /// <summary>
        /// IN1 compares only with 0 or 1 (SNerr04); stray block ends each have their own code.
        /// </summary>
        [Theory]
        [InlineData("IF (IN1==1)\nMI\nELSE\nMA 0\nENDIF\nWHILE (A<10)\nA=A+1\nBREAKW\nWEND\nLOOP 5\nIF (A!=B)\nBREAKL\nENDIF\nENDL\nIF (IN==300)\nENDIF", "")]
        [InlineData("IF IN1==1\nENDIF\nIF (IN1)\nENDIF\nIF (A<>B)\nENDIF\nIF (A!B)\nENDIF\nIF (IN1==2)\nENDIF\nWHILE\nWEND",
            "SNerr38@IF IN1==1|SNerr39@IF (IN1)|SNerr41@IF (A<>B)|SNerr41@IF (A!B)|SNerr04@IF (IN1==2)|SNerr11@WHILE")]
        [InlineData("MI\nELSE\nENDL\nWEND\nBREAKL\nBREAKW\nENDIF", "SNerr23@ELSE|SNerr27@ENDL|SNerr30@WEND|SNerr26@BREAKL|SNerr29@BREAKW|SNerr24@ENDIF")]
        [InlineData("WHILE (A<1)\nLOOP\nMI", "SNerr28@LOOP")]
        [InlineData("IF (A==1)\nIF (A==1)\nIF (A==1)\nIF (A==1)\nIF (A==1)\nIF (A==1)\nIF (A==1)\nIF (A==1)\nIF (A==1)\nMI", "SNerr32@IF (A==1)")]
        public void ConditionsAndBlocks(string sequence, string expected)
        {
            Check(sequence, expected);
        }

        /// <summary>
        /// A second operator is SNerr42 and a missing operand SNerr03; statements share a line
        /// through ';' without spaces.
        /// </summary>
        [Theory]
        [InlineData("A=B+C\nA=B*2\nA=B>>2\nN_x=N_y*2\nPOS[5]=12.5\nDIS=10;VR=5;MI\nA=5 # five\nS_x=abc", "")]
        [InlineData("A=B+C+D\nA=B+\nA=B+FOO\n=5\nDIS=10 MI\nDIS=10 ; MA", "SNerr42@A=B+C+D|SNerr03@A=B+|SNerr02@A=B+FOO|SNerr02@=5|SNerr02@DIS=10 MI|SNerr03@DIS=10 ; MA")]
        public void Assignments(string sequence, string expected)
        {
            Check(sequence, expected);
        }
    }
}
