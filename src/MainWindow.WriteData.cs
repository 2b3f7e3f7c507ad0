/*
 * Packs the processor's current settings into one 1197-byte frame and returns it. WriteData reads
 * a few MainWindow controls (the shuru radio buttons, slider and IsMute). It also reads shared
 * state under Model.Method (srmd, eqdraw1 to eqdraw8, fpsz1 to fpsz3, scsz, scszzz, progressname)
 * and the eight byte arrays in Pages.Xitongshezhi.xtsz. It writes them in a fixed order through
 * the cursor i, so each field's position depends on the widths of every field before it. Numbers
 * become single bytes through linear offsets (×2+181, ×10+120, ×10+160) or a ×48 two-byte split,
 * switches become 0 or 1, and names are copied as 20-byte blocks. The last byte comes from
 * Model.Method.JiaoYan over the finished array, so that call has to stay the final step.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.IO.Ports;
using System.Management;
using 专业数字影院音频处理器.Model;
using System.Media;

namespace 专业数字影院音频处理器
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Builds a new frame on every call and keeps no state of its own, so two calls differ only
        /// if the read settings change in between. It reads IsChecked and slider.Value from WPF
        /// controls, so it has to run on the thread that owns those controls, or WPF throws
        /// InvalidOperationException. Any Convert.ToByte overflow or any failed Buffer.BlockCopy
        /// below aborts the whole method, and the caller gets an exception instead of a partial
        /// frame.
        /// </summary>
        public byte[] WriteData()
        {
            // i is the only write cursor, and each field moves it forward by its own width,
            // usually 1 byte. The delays move it by 2, and the name blocks by 20. The byte layout
            // is therefore defined entirely by the order of the statements, not by any table or
            // named offsets.
            int i;
            byte[] sendDate;

            // The length has to match the sum of all field widths exactly. The cursor reaches 1196
            // just before the checksum, which fills the last slot. A new field means growing this
            // size, or the later writes run past the end with IndexOutOfRangeException. Slots the
            // code never writes keep the zero that a new byte array starts with.
            sendDate = new byte[1197];

            // Bytes 0 to 3 are a constant four-byte header that does not depend on any setting.
            // Every frame from this method starts with the same four values.
            sendDate[0] = 0XFF;
            sendDate[1] = 0X11;
            sendDate[2] = 0X00;
            sendDate[3] = 0X3E;
            // The settings start right after the header at offset 4. From here on every offset in
            // these comments is counted from the start of the array.
            i = 4;
            // Offset 4 holds the selected input as 0 to 5. The chain takes the first checked
            // button in order shuru1 to shuru6. If none is checked, no branch runs and the byte
            // stays 0, which is the same value shuru1 produces.
            if (shuru1.IsChecked == true)
                sendDate[i] = 0x00;
            else if (shuru2.IsChecked == true)
                sendDate[i] = 0x01;
            else if (shuru3.IsChecked == true)
                sendDate[i] = 0x02;
            else if (shuru4.IsChecked == true)
                sendDate[i] = 0x03;
            else if (shuru5.IsChecked == true)
                sendDate[i] = 0x04;
            else if (shuru6.IsChecked == true)
                sendDate[i] = 0x05;

            // The cursor moves on even when no button matched, so the slider bytes always start at
            // offset 5.
            i++;

            // Offsets 5 to 10 carry six srmd slider values, each encoded as value×2+181. For
            // example, 0 gives 181 and -20 gives 141. For whole numbers only -90 to 37 fit in a
            // byte (-90 gives 1, 37 gives 255). Anything outside that makes Convert.ToByte throw
            // OverflowException, and a fractional value is rounded rather than truncated.
            sendDate[i] = Convert.ToByte(Model.Method.srmd.Slider1 * 2 + 181);
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.srmd.Slider2 * 2 + 181);
            i++;
            // Slider3 is not read. The six bytes come from Slider1, Slider2, Slider4, Slider5,
            // Slider6 and Slider7 in that order, so slot 7 belongs to Slider4.
            sendDate[i] = Convert.ToByte(Model.Method.srmd.Slider4 * 2 + 181);
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.srmd.Slider5 * 2 + 181);
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.srmd.Slider6 * 2 + 181);
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.srmd.Slider7 * 2 + 181);
            // After the sixth slider value the cursor is at 11, the start of the first of seven
            // equal-sized eqdraw blocks.
            i++;

            // eqdraw1 occupies offsets 11 to 126. Each of eqdraw1 to eqdraw7 is 116 bytes: a
            // 4-byte group led by 0x04, a 4-byte group led by 0x03, then 27 four-byte bands led by
            // 0x01. Each group is lead byte, frequency byte, gain byte, Q byte. Band n of a block
            // starting at s sits at s+8+4(n-1).
            sendDate[i] = 0x04;
            i++;
            // The frequency byte uses a plain (byte) cast, which in the default unchecked context
            // does not range-check. Convert.ToByte, used for gains, throws on out-of-range values.
            // An integer _Lfre of 260 would therefore be written silently as 4.
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw._Lfre;
            i++;
            // Gains are encoded as gain×10+120, so 0 gives 120, -3.5 gives 85 and 6 gives 180.
            // Only gains from -12 to 13.5 fit in a byte, and anything outside throws
            // OverflowException from Convert.ToByte. Every gain written with ×10+120 in the eqdraw
            // blocks follows this rule.
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.LGain * 10 + 120);
            i++;
            // Q goes out as a raw (byte) cast with no offset, so the model value itself must
            // already be in the 0 to 255 range the frame expects.
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Ql;
            i++;

            // The second group of eqdraw1 sits at offsets 15 to 18, with the same frequency, gain
            // and Q shape as the first but led by 0x03 and reading the H fields.
            sendDate[i] = 0x3;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw._Hfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.HGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Qh;
            i++;

            // Band 1 of eqdraw1 starts at offset 19. From here each band is four bytes: the
            // constant 0x01, a frequency byte, the encoded gain and Q.
            sendDate[i] = 0x01;
            i++;
            // The band's frequency byte is a fixed constant, not a model value. It follows 12, 16,
            // 20, ... up to 116, that is 12+4(n-1) for band n, so band 27 gets 12+4×26 = 116. The
            // same sequence repeats in all seven blocks.
            sendDate[i] = 12;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain1 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q1;
            i++;

            // Band 2 of eqdraw1 starts at offset 23, four bytes after band 1, with frequency
            // constant 16.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 16;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain2 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q2;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 20;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain3 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q3;
            i++;

            // Band 4 of eqdraw1 starts at offset 31, per the s+8+4(n-1) rule: 11+8+12.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 24;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain4 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q4;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 28;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain5 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q5;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 32;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain6 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q6;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 36;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain7 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q7;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 40;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain8 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q8;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 44;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain9 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q9;
            i++;

            // Band 10 of eqdraw1 starts at offset 55 (11+8+36), carrying frequency constant 48 and
            // Gain10/Q10.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 48;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain10 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q10;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 52;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain11 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q11;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 56;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain12 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q12;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 60;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain13 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q13;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 64;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain14 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q14;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 68;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain15 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q15;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 72;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain16 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q16;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 76;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain17 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q17;
            i++;

            // Band 18 of eqdraw1 starts at offset 87, with frequency constant 80.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 80;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain18 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q18;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 84;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain19 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q19;
            i++;

            // Band 20 of eqdraw1 starts at offset 95 (11+8+76).
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 88;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain20 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q20;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 92;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain21 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q21;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 96;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain22 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q22;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 100;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain23 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q23;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 104;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain24 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q24;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 108;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain25 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q25;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 112;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain26 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q26;
            i++;

            // Band 27, the last band of eqdraw1, fills offsets 123 to 126. After it the cursor is
            // at 127, exactly 116 bytes past the block start.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 116;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw1.eqdraw.Gain27 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw1.eqdraw.Q27;
            i++;

            // eqdraw2 occupies offsets 127 to 242 with the same 116-byte layout. Only the source
            // object changes: the lead bytes and band frequency constants are identical to
            // eqdraw1's.
            sendDate[i] = 0x04;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw._Lfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.LGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Ql;
            i++;

            // The second group of eqdraw2 sits at offsets 131 to 134.
            sendDate[i] = 0x3;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw._Hfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.HGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Qh;
            i++;

            // Band 1 of eqdraw2 starts at offset 135 (127+8). Band n sits at 135+4(n-1), so band
            // 14 starts at 187.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 12;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain1 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q1;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 16;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain2 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q2;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 20;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain3 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q3;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 24;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain4 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q4;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 28;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain5 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q5;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 32;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain6 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q6;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 36;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain7 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q7;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 40;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain8 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q8;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 44;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain9 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q9;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 48;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain10 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q10;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 52;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain11 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q11;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 56;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain12 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q12;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 60;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain13 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q13;
            i++;

            // Band 14 of eqdraw2 starts at offset 187 and carries frequency constant 64.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 64;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain14 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q14;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 68;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain15 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q15;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 72;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain16 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q16;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 76;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain17 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q17;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 80;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain18 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q18;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 84;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain19 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q19;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 88;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain20 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q20;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 92;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain21 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q21;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 96;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain22 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q22;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 100;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain23 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q23;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 104;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain24 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q24;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 108;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain25 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q25;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 112;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain26 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q26;
            i++;

            // Band 27 of eqdraw2 fills offsets 239 to 242, leaving the cursor at 243.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 116;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw2.eqdraw.Gain27 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw2.eqdraw.Q27;
            i++;

            // eqdraw3 occupies offsets 243 to 358. Its first group is at 243, its second at 247,
            // and band 1 at 251.
            sendDate[i] = 0x04;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw._Lfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.LGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Ql;
            i++;

            sendDate[i] = 0x3;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw._Hfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.HGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Qh;
            i++;

            // Band 1 of eqdraw3 starts at offset 251. A mistake in any of these hand-written
            // blocks, such as a missing i++, would shift every later block by one byte, because
            // nothing checks the offsets.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 12;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain1 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q1;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 16;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain2 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q2;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 20;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain3 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q3;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 24;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain4 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q4;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 28;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain5 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q5;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 32;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain6 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q6;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 36;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain7 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q7;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 40;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain8 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q8;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 44;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain9 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q9;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 48;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain10 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q10;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 52;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain11 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q11;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 56;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain12 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q12;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 60;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain13 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q13;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 64;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain14 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q14;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 68;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain15 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q15;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 72;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain16 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q16;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 76;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain17 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q17;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 80;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain18 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q18;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 84;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain19 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q19;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 88;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain20 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q20;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 92;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain21 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q21;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 96;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain22 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q22;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 100;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain23 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q23;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 104;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain24 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q24;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 108;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain25 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q25;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 112;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain26 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q26;
            i++;

            // Band 27 of eqdraw3 fills offsets 355 to 358, so the cursor reaches 359.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 116;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw3.eqdraw.Gain27 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw3.eqdraw.Q27;
            i++;

            // eqdraw4 occupies offsets 359 to 474. Its first group is at 359, its second at 363,
            // and its bands from 367.
            sendDate[i] = 0x04;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw._Lfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.LGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Ql;
            i++;

            sendDate[i] = 0x3;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw._Hfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.HGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Qh;
            i++;

            // Band 1 of eqdraw4 starts at offset 367, and band 27 ends at 474.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 12;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain1 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q1;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 16;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain2 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q2;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 20;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain3 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q3;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 24;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain4 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q4;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 28;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain5 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q5;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 32;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain6 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q6;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 36;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain7 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q7;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 40;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain8 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q8;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 44;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain9 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q9;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 48;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain10 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q10;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 52;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain11 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q11;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 56;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain12 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q12;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 60;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain13 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q13;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 64;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain14 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q14;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 68;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain15 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q15;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 72;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain16 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q16;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 76;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain17 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q17;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 80;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain18 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q18;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 84;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain19 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q19;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 88;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain20 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q20;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 92;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain21 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q21;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 96;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain22 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q22;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 100;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain23 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q23;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 104;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain24 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q24;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 108;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain25 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q25;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 112;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain26 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q26;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 116;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw4.eqdraw.Gain27 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw4.eqdraw.Q27;
            i++;

            // eqdraw5 occupies offsets 475 to 590. Its first group is at 475, its second at 479,
            // and its bands from 483.
            sendDate[i] = 0x04;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw._Lfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.LGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Ql;
            i++;

            sendDate[i] = 0x3;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw._Hfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.HGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Qh;
            i++;

            // Band 1 of eqdraw5 starts at offset 483, with band n at 483+4(n-1).
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 12;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain1 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q1;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 16;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain2 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q2;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 20;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain3 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q3;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 24;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain4 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q4;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 28;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain5 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q5;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 32;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain6 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q6;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 36;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain7 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q7;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 40;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain8 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q8;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 44;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain9 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q9;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 48;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain10 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q10;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 52;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain11 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q11;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 56;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain12 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q12;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 60;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain13 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q13;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 64;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain14 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q14;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 68;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain15 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q15;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 72;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain16 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q16;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 76;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain17 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q17;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 80;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain18 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q18;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 84;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain19 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q19;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 88;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain20 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q20;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 92;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain21 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q21;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 96;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain22 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q22;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 100;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain23 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q23;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 104;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain24 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q24;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 108;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain25 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q25;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 112;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain26 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q26;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 116;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw5.eqdraw.Gain27 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw5.eqdraw.Q27;
            i++;

            // eqdraw6 occupies offsets 591 to 706. Its first group is at 591, its second at 595,
            // and its bands from 599.
            sendDate[i] = 0x04;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw._Lfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.LGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Ql;
            i++;

            sendDate[i] = 0x3;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw._Hfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.HGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Qh;
            i++;

            // Band 1 of eqdraw6 starts at offset 599, and band 27 fills 703 to 706.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 12;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain1 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q1;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 16;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain2 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q2;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 20;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain3 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q3;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 24;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain4 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q4;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 28;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain5 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q5;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 32;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain6 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q6;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 36;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain7 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q7;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 40;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain8 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q8;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 44;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain9 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q9;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 48;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain10 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q10;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 52;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain11 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q11;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 56;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain12 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q12;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 60;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain13 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q13;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 64;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain14 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q14;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 68;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain15 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q15;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 72;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain16 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q16;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 76;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain17 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q17;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 80;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain18 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q18;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 84;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain19 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q19;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 88;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain20 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q20;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 92;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain21 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q21;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 96;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain22 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q22;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 100;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain23 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q23;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 104;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain24 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q24;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 108;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain25 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q25;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 112;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain26 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q26;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 116;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw6.eqdraw.Gain27 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw6.eqdraw.Q27;
            i++;

            // eqdraw7, the last of the seven equal blocks, occupies offsets 707 to 822. Its first
            // group is at 707, its second at 711, and its bands from 715.
            sendDate[i] = 0x04;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw._Lfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.LGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Ql;
            i++;

            sendDate[i] = 0x3;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw._Hfre;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.HGain * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Qh;
            i++;

            // Band 1 of eqdraw7 starts at offset 715.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 12;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain1 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q1;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 16;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain2 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q2;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 20;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain3 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q3;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 24;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain4 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q4;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 28;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain5 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q5;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 32;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain6 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q6;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 36;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain7 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q7;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 40;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain8 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q8;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 44;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain9 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q9;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 48;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain10 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q10;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 52;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain11 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q11;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 56;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain12 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q12;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 60;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain13 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q13;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 64;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain14 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q14;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 68;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain15 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q15;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 72;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain16 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q16;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 76;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain17 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q17;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 80;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain18 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q18;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 84;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain19 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q19;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 88;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain20 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q20;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 92;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain21 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q21;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 96;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain22 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q22;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 100;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain23 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q23;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 104;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain24 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q24;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 108;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain25 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q25;
            i++;

            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 112;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain26 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q26;
            i++;

            // Band 27 of eqdraw7 fills offsets 819 to 822. After it the cursor is at 823, which is
            // 11 plus 7×116.
            sendDate[i] = 0x01;
            i++;
            sendDate[i] = 116;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw7.eqdraw.Gain27 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw7.eqdraw.Q27;
            i++;

            // eqdraw8 has its own 10-byte shape at offsets 823 to 832. Each of its two groups
            // starts with a 0/1 byte from QPEQ1 or QPEQ2 instead of a constant. Its frequency
            // bytes come from the model (FC1, FC2, FC3) rather than from fixed constants.
            if (Model.Method.eqdraw8.eqdraw.QPEQ1 == true)
                sendDate[i] = 0x01;
            else
                sendDate[i] = 0x00;
            // The cursor moves on whichever branch ran, so a false flag still takes its slot and
            // the FC1, Gain1 and Q1 bytes always sit at offsets 824 to 826.
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw8.eqdraw.FC1;
            i++;
            // This uses the same ×10+120 gain encoding and the same -12 to 13.5 limit as the
            // eqdraw1 to eqdraw7 bands. For example, Gain1 = 2.5 gives 145.
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw8.eqdraw.Gain1 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw8.eqdraw.Q1;
            i++;
            // The second eqdraw8 group sits at offsets 827 to 830: the QPEQ2 flag, FC2, encoded
            // Gain2 and Q2.
            if (Model.Method.eqdraw8.eqdraw.QPEQ2 == true)
                sendDate[i] = 0x01;
            else
                sendDate[i] = 0x00;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw8.eqdraw.FC2;
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.eqdraw8.eqdraw.Gain2 * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw8.eqdraw.Q2;
            i++;

            // Offsets 831 and 832 hold only ListIndex and FC3, two raw casts with no gain or Q
            // byte after them. The fpsz blocks therefore start at 833.
            sendDate[i] = (byte)Model.Method.eqdraw8.eqdraw.ListIndex;
            i++;
            sendDate[i] = (byte)Model.Method.eqdraw8.eqdraw.FC3;//频率
            i++;

            // fpsz1 fills offsets 833 to 870, 38 bytes in three output sections of 8, 14 and 16
            // bytes. Output 1 holds a level byte (Gain_1_Index×2+181, where 0 gives 181), a delay
            // byte, a filter byte and its frequency byte, then one 4-byte PEQ group.
            sendDate[i] = Convert.ToByte(Model.Method.fpsz1.fpsz.Gain_1_Index * 2 + 181);
            i++;
            // Delay_1 is written as a single raw byte here. The scsz delays below use a ×48
            // two-byte encoding, so the two kinds of delay are not interchangeable.
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz.Delay_1;
            i++;

            // The filter byte is 0 when the filter is switched off. Otherwise it is the selected
            // type index plus one, so type index 0 gives 1 and index 2 gives 3. This keeps "off"
            // distinct from the first type.
            if (!Model.Method.fpsz1.fpsz.IsLPF_1)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = (byte)(Model.Method.fpsz1.fpsz.LFP_1_Index + 1);
            }
            i++;
            // The filter's frequency index is written whether or not the filter is enabled, so
            // offset 836 always holds _fc_1_index.
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._fc_1_index;
            i++;

            // Each PEQ group is four bytes: a 0/1 enable flag, a frequency index, a gain and a Q
            // index. Like the filter frequency, the three value bytes go out even when the flag is
            // 0.
            if (!Model.Method.fpsz1.fpsz.IsPEQ1_1)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._fc1_1_index;
            i++;
            // This gain uses a plain (byte) cast of value×10+120 instead of Convert.ToByte. So 2
            // gives 140 as usual, but an out-of-range result is not caught here the way it is for
            // the eqdraw gains.
            sendDate[i] = (byte)(Model.Method.fpsz1.fpsz.G1_1_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._q1_1_index;
            i++;

            // Output 2 of fpsz1 starts at offset 841 and is 14 bytes. It holds level, delay, a
            // high-pass style byte and its frequency, a low-pass style byte and its frequency,
            // then two PEQ groups.
            sendDate[i] = Convert.ToByte(Model.Method.fpsz1.fpsz.Gain_2_Index * 2 + 181);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz.Delay_2;
            i++;
            // The 0-or-index+1 rule applies to HPF_2 exactly as it does to the LPF bytes.
            // HPF_2_Index 1 gives 2, and a disabled filter gives 0.
            if (!Model.Method.fpsz1.fpsz.IsHPF_2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = (byte)(Model.Method.fpsz1.fpsz.HPF_2_Index + 1);
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._fc_2_indexH;
            i++;
            // The second filter byte of output 2 sits at offset 845, with its frequency
            // _fc_2_indexL at 846.
            if (!Model.Method.fpsz1.fpsz.IsLPF_2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = (byte)(Model.Method.fpsz1.fpsz.LPF_2_Index + 1);
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._fc_2_indexL;
            i++;

            // The two PEQ groups of output 2 sit at offsets 847 to 850 and 851 to 854.
            if (!Model.Method.fpsz1.fpsz.IsPEQ1_2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._fc1_2_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz1.fpsz.G1_2_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._q1_2_index;
            i++;

            if (!Model.Method.fpsz1.fpsz.IsPEQ2_2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._fc2_2_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz1.fpsz.G2_2_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._q2_2_index;
            i++;

            // Output 3 of fpsz1 starts at offset 855 and is 16 bytes. It holds level, delay, one
            // filter byte and its frequency, then three PEQ groups at 859, 863 and 867.
            sendDate[i] = Convert.ToByte(Model.Method.fpsz1.fpsz.Gain_3_Index * 2 + 181);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz.Delay_3;
            i++;
            if (!Model.Method.fpsz1.fpsz.IsHPF_3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = (byte)(Model.Method.fpsz1.fpsz.HPF_3_Index + 1);
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._fc_3_indexH;
            i++;
            if (!Model.Method.fpsz1.fpsz.IsPEQ1_3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._fc1_3_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz1.fpsz.G1_3_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._q1_3_index;
            i++;

            if (!Model.Method.fpsz1.fpsz.IsPEQ2_3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._fc2_3_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz1.fpsz.G2_3_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._q2_3_index;
            i++;

            // The third PEQ group of output 3 is the last part of fpsz1. It ends at offset 870,
            // leaving the cursor at 871.
            if (!Model.Method.fpsz1.fpsz.IsPEQ3_3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._fc3_3_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz1.fpsz.G3_3_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz1.fpsz._q3_3_index;
            i++;

            // The next 38-byte block comes from fpsz3, not fpsz2. The slot order is fpsz1 (833 to
            // 870), fpsz3 (871 to 908), then fpsz2 (909 to 946), so swapping these sections
            // changes which settings land where.
            sendDate[i] = Convert.ToByte(Model.Method.fpsz3.fpsz.Gain_1_Index * 2 + 181);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz.Delay_1;
            i++;

            // fpsz3's output 1 has the same 8-byte shape as fpsz1's: level at 871, delay at 872,
            // filter byte at 873, frequency at 874, and a PEQ group at 875 to 878.
            if (!Model.Method.fpsz3.fpsz.IsLPF_1)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = (byte)(Model.Method.fpsz3.fpsz.LFP_1_Index + 1);
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._fc_1_index;
            i++;

            if (!Model.Method.fpsz3.fpsz.IsPEQ1_1)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._fc1_1_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz3.fpsz.G1_1_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._q1_1_index;
            i++;

            // Output 2 of fpsz3 starts at offset 879 and has the same 14-byte layout as fpsz1's
            // output 2.
            sendDate[i] = Convert.ToByte(Model.Method.fpsz3.fpsz.Gain_2_Index * 2 + 181);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz.Delay_2;
            i++;
            if (!Model.Method.fpsz3.fpsz.IsHPF_2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = (byte)(Model.Method.fpsz3.fpsz.HPF_2_Index + 1);
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._fc_2_indexH;
            i++;
            if (!Model.Method.fpsz3.fpsz.IsLPF_2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = (byte)(Model.Method.fpsz3.fpsz.LPF_2_Index + 1);
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._fc_2_indexL;
            i++;

            if (!Model.Method.fpsz3.fpsz.IsPEQ1_2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._fc1_2_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz3.fpsz.G1_2_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._q1_2_index;
            i++;

            if (!Model.Method.fpsz3.fpsz.IsPEQ2_2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._fc2_2_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz3.fpsz.G2_2_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._q2_2_index;
            i++;

            // Output 3 of fpsz3 starts at offset 893. Its three PEQ groups end at 908.
            sendDate[i] = Convert.ToByte(Model.Method.fpsz3.fpsz.Gain_3_Index * 2 + 181);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz.Delay_3;
            i++;
            if (!Model.Method.fpsz3.fpsz.IsHPF_3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = (byte)(Model.Method.fpsz3.fpsz.HPF_3_Index + 1);
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._fc_3_indexH;
            i++;
            if (!Model.Method.fpsz3.fpsz.IsPEQ1_3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._fc1_3_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz3.fpsz.G1_3_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._q1_3_index;
            i++;

            if (!Model.Method.fpsz3.fpsz.IsPEQ2_3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._fc2_3_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz3.fpsz.G2_3_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._q2_3_index;
            i++;

            if (!Model.Method.fpsz3.fpsz.IsPEQ3_3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._fc3_3_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz3.fpsz.G3_3_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz3.fpsz._q3_3_index;
            i++;

            // fpsz2 fills offsets 909 to 946 with the same 38-byte structure. Output 1 is at 909,
            // output 2 at 917 and output 3 at 931.
            sendDate[i] = Convert.ToByte(Model.Method.fpsz2.fpsz.Gain_1_Index * 2 + 181);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz.Delay_1;
            i++;

            if (!Model.Method.fpsz2.fpsz.IsLPF_1)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = (byte)(Model.Method.fpsz2.fpsz.LFP_1_Index + 1);
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._fc_1_index;
            i++;

            if (!Model.Method.fpsz2.fpsz.IsPEQ1_1)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._fc1_1_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz2.fpsz.G1_1_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._q1_1_index;
            i++;

            // Output 2 of fpsz2 starts at offset 917, with level, delay, two filter byte/frequency
            // pairs, then two PEQ groups.
            sendDate[i] = Convert.ToByte(Model.Method.fpsz2.fpsz.Gain_2_Index * 2 + 181);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz.Delay_2;
            i++;
            if (!Model.Method.fpsz2.fpsz.IsHPF_2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = (byte)(Model.Method.fpsz2.fpsz.HPF_2_Index + 1);
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._fc_2_indexH;
            i++;
            if (!Model.Method.fpsz2.fpsz.IsLPF_2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = (byte)(Model.Method.fpsz2.fpsz.LPF_2_Index + 1);
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._fc_2_indexL;
            i++;

            if (!Model.Method.fpsz2.fpsz.IsPEQ1_2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._fc1_2_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz2.fpsz.G1_2_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._q1_2_index;
            i++;

            if (!Model.Method.fpsz2.fpsz.IsPEQ2_2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._fc2_2_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz2.fpsz.G2_2_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._q2_2_index;
            i++;

            // Output 3 of fpsz2 starts at offset 931.
            sendDate[i] = Convert.ToByte(Model.Method.fpsz2.fpsz.Gain_3_Index * 2 + 181);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz.Delay_3;
            i++;
            if (!Model.Method.fpsz2.fpsz.IsHPF_3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = (byte)(Model.Method.fpsz2.fpsz.HPF_3_Index + 1);
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._fc_3_indexH;
            i++;
            if (!Model.Method.fpsz2.fpsz.IsPEQ1_3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._fc1_3_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz2.fpsz.G1_3_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._q1_3_index;
            i++;

            if (!Model.Method.fpsz2.fpsz.IsPEQ2_3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._fc2_3_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz2.fpsz.G2_3_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._q2_3_index;
            i++;

            if (!Model.Method.fpsz2.fpsz.IsPEQ3_3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._fc3_3_index;
            i++;
            sendDate[i] = (byte)(Model.Method.fpsz2.fpsz.G3_3_String * 10 + 120);
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.fpsz._q3_3_index;
            // After fpsz2 the cursor is at 947, which is 833 plus 3×38.
            i++;

            // Offsets 947 to 954 carry eight scsz gains, each encoded as gain×10+160 rather than
            // +120. For example, 0 gives 160 and -6 gives 100. Only gains from -16 to 9.5 fit, and
            // values outside that range make Convert.ToByte throw.
            sendDate[i] = Convert.ToByte(Model.Method.scsz.Gain1 * 10 + 160);
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.scsz.Gain2 * 10 + 160);
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.scsz.Gain3 * 10 + 160);
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.scsz.Gain4 * 10 + 160);
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.scsz.Gain5 * 10 + 160);
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.scsz.Gain6 * 10 + 160);
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.scsz.Gain7 * 10 + 160);
            i++;
            sendDate[i] = Convert.ToByte(Model.Method.scsz.Gain8 * 10 + 160);
            i++;

            // Each scsz delay is multiplied by 48 and stored high byte first in two bytes. Delay1
            // = 10 gives 480, written as 1 then 224. The (byte) cast truncates whether the
            // division is integer or floating, so both give 1. The eight delays fill offsets 955
            // to 970, and only products up to 65535 (Delay 1365) fit in two bytes.
            sendDate[i] = (byte)(Model.Method.scsz.Delay1 * 48 / 256);
            sendDate[i + 1] = (byte)(Model.Method.scsz.Delay1 * 48 % 256);
            // The pair is written at i and i+1 without moving the cursor in between, so the cursor
            // has to advance by 2 here. Advancing by 1 would let the next high byte overwrite this
            // low byte.
            i += 2;
            sendDate[i] = (byte)(Model.Method.scsz.Delay2 * 48 / 256);
            sendDate[i + 1] = (byte)(Model.Method.scsz.Delay2 * 48 % 256);
            i += 2;
            sendDate[i] = (byte)(Model.Method.scsz.Delay3 * 48 / 256);
            sendDate[i + 1] = (byte)(Model.Method.scsz.Delay3 * 48 % 256);
            i += 2;
            sendDate[i] = (byte)(Model.Method.scsz.Delay4 * 48 / 256);
            sendDate[i + 1] = (byte)(Model.Method.scsz.Delay4 * 48 % 256);
            i += 2;
            sendDate[i] = (byte)(Model.Method.scsz.Delay5 * 48 / 256);
            sendDate[i + 1] = (byte)(Model.Method.scsz.Delay5 * 48 % 256);
            i += 2;
            sendDate[i] = (byte)(Model.Method.scsz.Delay6 * 48 / 256);
            sendDate[i + 1] = (byte)(Model.Method.scsz.Delay6 * 48 % 256);
            i += 2;
            sendDate[i] = (byte)(Model.Method.scsz.Delay7 * 48 / 256);
            sendDate[i + 1] = (byte)(Model.Method.scsz.Delay7 * 48 % 256);
            i += 2;
            sendDate[i] = (byte)(Model.Method.scsz.Delay8 * 48 / 256);
            sendDate[i + 1] = (byte)(Model.Method.scsz.Delay8 * 48 % 256);
            i += 2;

            // Offsets 971 to 978 hold IsNormal1 to IsNormal8, one 0/1 byte per output, in numeric
            // order.
            if (!Model.Method.scsz.IsNormal1)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsNormal2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsNormal3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsNormal4)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsNormal5)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsNormal6)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsNormal7)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsNormal8)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            // Offsets 979 to 986 hold IsMute1 to IsMute8 as 0/1 bytes, in numeric order.
            if (!Model.Method.scsz.IsMute1)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsMute2)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsMute3)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsMute4)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsMute5)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsMute6)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsMute7)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            if (!Model.Method.scsz.IsMute8)
            {
                sendDate[i] = 0x00;
            }
            else
            {
                sendDate[i] = 0x01;
            }
            i++;

            // Offset 987 takes slider.Value through a plain (byte) cast. Any fractional part is
            // dropped, so 37.8 is sent as 37, and no range check applies.
            sendDate[i] = (byte)this.slider.Value;
            i++;
            // Offset 988 is MainWindow's own IsMute, separate from the eight per-output mute
            // bytes. After it the cursor is at 989.
            if (IsMute == false)
                sendDate[i] = 0x00;
            else
                sendDate[i] = 0x01;
            i++;

            // Offsets 989 to 1008 take the first 20 bytes of progressname. Buffer.BlockCopy throws
            // ArgumentNullException if the array is null, and ArgumentException if it holds fewer
            // than 20 bytes. Bytes beyond the 20th are ignored.
            Buffer.BlockCopy(Model.Method.progressname, 0, sendDate, i, 20);
            i += 20;
            // Offset 1009 gets 1 when Iszengqiang is set, 0 when only Iszengqiang2 is set, and 2
            // when neither is. If both are true, Iszengqiang wins because it is tested first.
            if (Model.Method.scsz.Iszengqiang)
                sendDate[i] = 0X01;
            else if (Model.Method.scsz.Iszengqiang2)
                sendDate[i] = 0X00;
            else
                sendDate[i] = 0X02;
            i++;
            // Offset 1010 is 0 only in the single case Iszhongzhi true and Ishuanrao false. Every
            // other combination, including both false, gives 1.
            if (Model.Method.srmd.Iszhongzhi == true && Model.Method.srmd.Ishuanrao == false)
                sendDate[i] = 0X00;
            else
                sendDate[i] = 0X01;
            i++;

            // Offsets 1011 to 1019 hold the nine IsZhengCheck flags in the order fpsz1, fpsz2,
            // fpsz3. This differs from the fpsz1, fpsz3, fpsz2 order of the filter blocks above,
            // so the two groups cannot share one loop over the same list.
            if (Model.Method.fpsz1.fpsz.IsZhengCheck1)
                sendDate[i] = 0X01;
            else
                sendDate[i] = 0X00;
            i++;

            if (Model.Method.fpsz1.fpsz.IsZhengCheck2)
                sendDate[i] = 0X01;
            else
                sendDate[i] = 0X00;
            i++;

            if (Model.Method.fpsz1.fpsz.IsZhengCheck3)
                sendDate[i] = 0X01;
            else
                sendDate[i] = 0X00;
            i++;

            // fpsz2's three IsZhengCheck flags take offsets 1014 to 1016.
            if (Model.Method.fpsz2.fpsz.IsZhengCheck1)
                sendDate[i] = 0X01;
            else
                sendDate[i] = 0X00;
            i++;

            if (Model.Method.fpsz2.fpsz.IsZhengCheck2)
                sendDate[i] = 0X01;
            else
                sendDate[i] = 0X00;
            i++;

            if (Model.Method.fpsz2.fpsz.IsZhengCheck3)
                sendDate[i] = 0X01;
            else
                sendDate[i] = 0X00;
            i++;

            // fpsz3's three IsZhengCheck flags take offsets 1017 to 1019, leaving the cursor at
            // 1020.
            if (Model.Method.fpsz3.fpsz.IsZhengCheck1)
                sendDate[i] = 0X01;
            else
                sendDate[i] = 0X00;
            i++;

            if (Model.Method.fpsz3.fpsz.IsZhengCheck2)
                sendDate[i] = 0X01;
            else
                sendDate[i] = 0X00;
            i++;

            if (Model.Method.fpsz3.fpsz.IsZhengCheck3)
                sendDate[i] = 0X01;
            else
                sendDate[i] = 0X00;
            i++;
            // Offsets 1020 to 1179 carry t1 to t8 from xtsz, 20 bytes each, so t1 starts at 1020
            // and t8 at 1160. Each copy has the same null and length requirements as the
            // progressname copy.
            Buffer.BlockCopy(Pages.Xitongshezhi.xtsz.t1, 0, sendDate, i, 20);
            i += 20;

            Buffer.BlockCopy(Pages.Xitongshezhi.xtsz.t2, 0, sendDate, i, 20);
            i += 20;

            Buffer.BlockCopy(Pages.Xitongshezhi.xtsz.t3, 0, sendDate, i, 20);
            i += 20;

            Buffer.BlockCopy(Pages.Xitongshezhi.xtsz.t4, 0, sendDate, i, 20);
            i += 20;

            Buffer.BlockCopy(Pages.Xitongshezhi.xtsz.t5, 0, sendDate, i, 20);
            i += 20;

            Buffer.BlockCopy(Pages.Xitongshezhi.xtsz.t6, 0, sendDate, i, 20);
            i += 20;

            Buffer.BlockCopy(Pages.Xitongshezhi.xtsz.t7, 0, sendDate, i, 20);
            i += 20;

            Buffer.BlockCopy(Pages.Xitongshezhi.xtsz.t8, 0, sendDate, i, 20);
            i += 20;

            // The three 4-byte skips move the cursor from 1180 to 1192 without writing. Offsets
            // 1180 to 1191 therefore stay at the zero the new array started with.
            i += 4;
            i += 4;
            i += 4;
            // Offsets 1192 and 1193 take the yxtype SelectedIndex of fpsz1 and then fpsz2 through
            // a plain (byte) cast. Here the numeric order is kept, unlike the filter blocks.
            sendDate[i] = (byte)Model.Method.fpsz1.yxtype.SelectedIndex;
            i++;
            sendDate[i] = (byte)Model.Method.fpsz2.yxtype.SelectedIndex;
            i++;
            // Offsets 1194 and 1195 hold scszzz.lint and scszzz.wint as raw casts. After them the
            // cursor is at 1196, the last slot of the 1197-byte array.
            sendDate[i] = (byte)Model.Method.scszzz.lint;
            i++;
            sendDate[i] = (byte)Model.Method.scszzz.wint;
            i++;
            // JiaoYan receives the whole array while offset 1196 still holds zero, and its result
            // fills that last slot. Any byte changed after this call would not be reflected in the
            // stored value, so this has to stay the last write.
            sendDate[i] = Model.Method.JiaoYan(sendDate);
            // The caller gets the freshly built array. No reference to it is kept here, so each
            // call's result can be changed or sent without affecting later calls.
            return sendDate;
        }

    }
}
