/*
 * Handles one click that writes 32 values from this page's eqdraw object into the eqdraw object of
 * one other entry among Model.Method.eqdraw1 to eqdraw7. The page field count picks which target
 * table applies, and copylist.SelectedIndex picks one entry from that table. For counts 1 to 3 the
 * table holds the six entries other than the one numbered like count. For counts 4 to 7 it holds
 * the three entries among eqdraw4 to eqdraw7 other than the one numbered like count. Around the
 * writes, the shared flag Model.Method.IsSend is held at false and then put back, and the handler
 * ends by calling the page's SendData.
 */
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;


using Point = System.Windows.Point;
using 专业数字影院音频处理器.Model;
using System.Management;
using System.Drawing;


namespace 专业数字影院音频处理器.Pages
{
    /// <summary>
    /// EQDraw.xaml 的交互逻辑
    /// </summary>   
    public partial class EQDraw : Page
    {
        /// <summary>
        /// Takes no input from sender or e. Everything it reads is page state (count,
        /// copylist.SelectedIndex, eqdraw) plus the static Model.Method.IsSend. It runs three steps
        /// in a fixed order: lower the flag, assign one 32-member block chosen by two nested
        /// switches, then restore the flag and call SendData. Moving SendData above the restore, or
        /// lowering the flag after the switch, changes what any reader of IsSend sees while the
        /// target members are being assigned.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)//复制
        {
            bool isSend = Model.Method.IsSend;
            if (isSend == true)
            {
                Model.Method.IsSend = false;
            }
            // Only counts 1 to 7 have sections. Any other count, for example 0 or 8, matches
            // nothing: no member is assigned, but the flag is still restored and SendData still
            // runs. The source of every assignment in every section is the same page field eqdraw,
            // which is only read. Only the destination entry of Model.Method changes from section
            // to section.
            switch (count)
            {
                // count 1: the table lists eqdraw2 to eqdraw7 in order, so SelectedIndex n targets
                // eqdraw(n+2). For example, index 3 gives 3+2=5, so eqdraw5. Indices outside 0 to
                // 5, such as -1 or 6, match no inner case and nothing is written.
                case 1:
                    // Maps the position chosen in copylist to a concrete Model.Method entry
                    // through fixed case numbers. This only works if the items in copylist appear
                    // in the same order as these cases. Inserting, removing or reordering items
                    // there quietly sends each copy to a different entry, with no error raised.
                    switch (copylist.SelectedIndex)
                    {
                        // count 1, index 0 → Model.Method.eqdraw2. Each of the 32 lines below
                        // assigns one member of eqdraw2.eqdraw from the matching member of this
                        // page's eqdraw.
                        case 0:
                            // Every block in this method writes the same members in the same
                            // order: Lvalue, Hvalue, LGain, HGain, then Gain1 to Gain27 ascending,
                            // then YLGain. That is 4 + 27 + 1 = 32 assignments. There are 30 such
                            // blocks (6 each for counts 1 to 3, 3 each for counts 4 to 7). A
                            // member added to the eqdraw type is carried over only if a line is
                            // added to all 30.
                            Model.Method.eqdraw2.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw2.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw2.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw2.eqdraw.HGain = eqdraw.HGain;
                            // The numbered gains are assigned one statement each, with no loop or
                            // array. So Gain1 is always written before Gain2, and so on up to
                            // Gain27. If the setters have side effects, those effects happen in
                            // that ascending order.
                            Model.Method.eqdraw2.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw2.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw2.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw2.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw2.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw2.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw2.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw2.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw2.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw2.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw2.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw2.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw2.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw2.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw2.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw2.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw2.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw2.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw2.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw2.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw2.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw2.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw2.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw2.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw2.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw2.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw2.eqdraw.Gain27 = eqdraw.Gain27;
                            // YLGain is written last in the block. If an earlier assignment
                            // throws, this line and every line between are skipped. The target
                            // then keeps new values for the members already written and old values
                            // for the rest.
                            Model.Method.eqdraw2.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 1, index 1 → eqdraw3 (1+2=3). Same 32 members in the same order as
                        // the block above; only the target entry differs.
                        case 1:
                            Model.Method.eqdraw3.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw3.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw3.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw3.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw3.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw3.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw3.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw3.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw3.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw3.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw3.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw3.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw3.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw3.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw3.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw3.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw3.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw3.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw3.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw3.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw3.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw3.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw3.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw3.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw3.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw3.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw3.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw3.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw3.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw3.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw3.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw3.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 1, index 2 → eqdraw4, following n+2 with n=2. Choosing this index
                        // from any page with count 5, 6 or 7 reaches a different entry, because
                        // those tables start at eqdraw4 with index 0.
                        case 2:
                            Model.Method.eqdraw4.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw4.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw4.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw4.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw4.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw4.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw4.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw4.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw4.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw4.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw4.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw4.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw4.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw4.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw4.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw4.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw4.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw4.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw4.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw4.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw4.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw4.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw4.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw4.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw4.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw4.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw4.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw4.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw4.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw4.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw4.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw4.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 1, index 3 → eqdraw5 (3+2=5). The source values are the page's
                        // current eqdraw members at the moment of the click. Later edits on this
                        // page are not carried over unless the button is clicked again.
                        case 3:
                            Model.Method.eqdraw5.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw5.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw5.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw5.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw5.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw5.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw5.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw5.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw5.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw5.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw5.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw5.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw5.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw5.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw5.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw5.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw5.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw5.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw5.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw5.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw5.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw5.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw5.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw5.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw5.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw5.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw5.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw5.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw5.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw5.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw5.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw5.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 1, index 4 → eqdraw6 (4+2=6). As in each block, eqdraw6.eqdraw is
                        // reached through the static Model.Method field each time it is used.
                        // Whatever object that field refers to when the line runs is the one that
                        // receives the value.
                        case 4:
                            Model.Method.eqdraw6.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw6.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw6.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw6.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw6.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw6.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw6.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw6.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw6.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw6.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw6.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw6.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw6.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw6.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw6.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw6.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw6.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw6.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw6.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw6.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw6.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw6.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw6.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw6.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw6.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw6.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw6.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw6.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw6.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw6.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw6.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw6.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 1, index 5 → eqdraw7 (5+2=7). This is the last of the six entries.
                        // Because 5 is the highest case, any larger index in the count 1 table
                        // assigns nothing.
                        case 5:
                            Model.Method.eqdraw7.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw7.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw7.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw7.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw7.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw7.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw7.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw7.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw7.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw7.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw7.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw7.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw7.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw7.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw7.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw7.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw7.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw7.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw7.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw7.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw7.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw7.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw7.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw7.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw7.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw7.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw7.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw7.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw7.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw7.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw7.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw7.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                    }
                    break;
                // count 2: the table leaves out eqdraw2. Index 0 → eqdraw1, and indices 1 to 5 →
                // eqdraw3 to eqdraw7, which is n+2 for n ≥ 1. Examples: index 0 gives eqdraw1, and
                // index 4 gives 4+2=6, so eqdraw6.
                case 2:
                    // The same SelectedIndex value points to a different entry depending on count.
                    // Index 0 means eqdraw2 under count 1 but eqdraw1 here. So copylist has to
                    // list its items in the order this table expects for count 2.
                    switch (copylist.SelectedIndex)
                    {
                        // count 2, index 0 → eqdraw1. This is the only case in the count 2 table
                        // where the target number is n+1 instead of n+2, because the table starts
                        // below the skipped eqdraw2.
                        case 0:
                            Model.Method.eqdraw1.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw1.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw1.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw1.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw1.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw1.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw1.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw1.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw1.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw1.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw1.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw1.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw1.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw1.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw1.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw1.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw1.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw1.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw1.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw1.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw1.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw1.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw1.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw1.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw1.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw1.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw1.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw1.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw1.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw1.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw1.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw1.eqdraw.YLGain = eqdraw.YLGain;

                            break;
                        // count 2, index 1 → eqdraw3. The jump from eqdraw1 at index 0 to eqdraw3
                        // here is where eqdraw2 is left out of the count 2 table.
                        case 1:
                            Model.Method.eqdraw3.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw3.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw3.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw3.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw3.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw3.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw3.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw3.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw3.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw3.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw3.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw3.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw3.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw3.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw3.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw3.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw3.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw3.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw3.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw3.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw3.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw3.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw3.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw3.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw3.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw3.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw3.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw3.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw3.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw3.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw3.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw3.eqdraw.YLGain = eqdraw.YLGain;

                            break;
                        // count 2, index 2 → eqdraw4 (2+2=4). Same 32-member block; this page's
                        // eqdraw is the only source, so the values match those the other count 2
                        // cases write.
                        case 2:
                            Model.Method.eqdraw4.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw4.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw4.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw4.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw4.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw4.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw4.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw4.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw4.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw4.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw4.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw4.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw4.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw4.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw4.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw4.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw4.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw4.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw4.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw4.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw4.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw4.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw4.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw4.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw4.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw4.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw4.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw4.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw4.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw4.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw4.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw4.eqdraw.YLGain = eqdraw.YLGain;

                            break;
                        // count 2, index 3 → eqdraw5 (3+2=5). If this case runs and the flag was
                        // true on entry, eqdraw5.eqdraw receives all 32 values while
                        // Model.Method.IsSend reads false.
                        case 3:
                            Model.Method.eqdraw5.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw5.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw5.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw5.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw5.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw5.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw5.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw5.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw5.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw5.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw5.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw5.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw5.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw5.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw5.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw5.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw5.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw5.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw5.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw5.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw5.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw5.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw5.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw5.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw5.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw5.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw5.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw5.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw5.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw5.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw5.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw5.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 2, index 4 → eqdraw6 (4+2=6). Members of eqdraw6.eqdraw not in the
                        // 32-member list keep the values they had before the click.
                        case 4:
                            Model.Method.eqdraw6.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw6.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw6.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw6.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw6.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw6.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw6.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw6.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw6.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw6.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw6.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw6.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw6.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw6.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw6.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw6.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw6.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw6.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw6.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw6.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw6.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw6.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw6.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw6.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw6.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw6.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw6.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw6.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw6.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw6.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw6.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw6.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 2, index 5 → eqdraw7 (5+2=7). This is the highest index with a
                        // case under count 2. Index 6 or more, or a negative index, falls through
                        // the inner switch and writes nothing.
                        case 5: 
                            Model.Method.eqdraw7.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw7.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw7.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw7.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw7.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw7.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw7.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw7.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw7.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw7.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw7.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw7.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw7.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw7.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw7.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw7.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw7.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw7.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw7.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw7.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw7.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw7.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw7.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw7.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw7.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw7.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw7.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw7.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw7.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw7.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw7.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw7.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                    }
                    break;
                // count 3: the table leaves out eqdraw3. Indices 0 and 1 → eqdraw1 and eqdraw2
                // (n+1), and indices 2 to 5 → eqdraw4 to eqdraw7 (n+2). Examples: index 1 gives
                // 1+1=2, so eqdraw2, and index 2 gives 2+2=4, so eqdraw4.
                case 3:
                    // Uses the same fixed case numbers as the count 1 and count 2 tables. Here the
                    // break in the numbering comes after index 1 because eqdraw3 is the entry left
                    // out.
                    switch (copylist.SelectedIndex)
                    {
                        // count 3, index 0 → eqdraw1 (0+1=1). Same 32 members in the same order as
                        // every other block.
                        case 0:
                            Model.Method.eqdraw1.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw1.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw1.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw1.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw1.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw1.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw1.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw1.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw1.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw1.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw1.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw1.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw1.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw1.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw1.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw1.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw1.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw1.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw1.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw1.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw1.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw1.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw1.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw1.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw1.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw1.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw1.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw1.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw1.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw1.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw1.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw1.eqdraw.YLGain = eqdraw.YLGain;

                            break;
                        // count 3, index 1 → eqdraw2 (1+1=2). This is the last index below the
                        // skipped eqdraw3.
                        case 1:
                            Model.Method.eqdraw2.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw2.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw2.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw2.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw2.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw2.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw2.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw2.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw2.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw2.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw2.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw2.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw2.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw2.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw2.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw2.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw2.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw2.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw2.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw2.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw2.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw2.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw2.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw2.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw2.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw2.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw2.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw2.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw2.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw2.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw2.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw2.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 3, index 2 → eqdraw4. The target number jumps from 2 to 4 here, so
                        // from this index on the target is n+2.
                        case 2:
                            Model.Method.eqdraw4.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw4.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw4.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw4.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw4.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw4.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw4.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw4.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw4.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw4.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw4.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw4.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw4.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw4.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw4.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw4.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw4.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw4.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw4.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw4.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw4.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw4.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw4.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw4.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw4.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw4.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw4.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw4.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw4.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw4.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw4.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw4.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 3, index 3 → eqdraw5 (3+2=5). An exception from any assignment in
                        // this block leaves eqdraw5.eqdraw partly updated and the flag still
                        // lowered.
                        case 3:
                            Model.Method.eqdraw5.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw5.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw5.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw5.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw5.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw5.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw5.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw5.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw5.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw5.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw5.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw5.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw5.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw5.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw5.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw5.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw5.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw5.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw5.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw5.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw5.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw5.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw5.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw5.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw5.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw5.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw5.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw5.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw5.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw5.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw5.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw5.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 3, index 4 → eqdraw6 (4+2=6). This target sits at index 4 in the
                        // count 1, 2 and 3 tables, but at index 1 in the count 4 and count 5
                        // tables and at index 2 in the count 7 table.
                        case 4:
                            Model.Method.eqdraw6.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw6.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw6.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw6.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw6.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw6.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw6.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw6.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw6.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw6.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw6.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw6.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw6.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw6.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw6.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw6.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw6.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw6.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw6.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw6.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw6.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw6.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw6.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw6.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw6.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw6.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw6.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw6.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw6.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw6.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw6.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw6.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 3, index 5 → eqdraw7 (5+2=7). This is the top of the count 3
                        // table; any index beyond it assigns nothing.
                        case 5:
                            Model.Method.eqdraw7.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw7.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw7.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw7.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw7.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw7.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw7.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw7.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw7.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw7.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw7.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw7.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw7.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw7.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw7.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw7.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw7.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw7.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw7.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw7.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw7.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw7.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw7.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw7.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw7.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw7.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw7.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw7.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw7.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw7.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw7.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw7.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                    }
                    // Ends count 3's handling.
                    break;
                // count 4: only three cases. Index 0 → eqdraw5, 1 → eqdraw6, 2 → eqdraw7, so n+5.
                // Entries eqdraw1 to eqdraw3 cannot be reached from this count. Indices 3 to 5, or
                // -1, match no case, so nothing is written, but SendData still runs.
                case 4:
                    // From count 4 on, each table has three cases instead of six. The valid
                    // indices shrink to 0, 1 and 2, and every target lies among eqdraw4 to
                    // eqdraw7.
                    switch (copylist.SelectedIndex)
                    {
                        // count 4, index 0 → eqdraw5 (0+5=5). Same 32-member block.
                        case 0:
                            Model.Method.eqdraw5.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw5.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw5.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw5.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw5.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw5.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw5.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw5.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw5.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw5.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw5.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw5.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw5.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw5.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw5.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw5.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw5.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw5.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw5.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw5.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw5.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw5.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw5.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw5.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw5.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw5.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw5.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw5.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw5.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw5.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw5.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw5.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 4, index 1 → eqdraw6 (1+5=6). Same order of assignments: Lvalue
                        // through HGain, the 27 gains, then YLGain.
                        case 1:
                            Model.Method.eqdraw6.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw6.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw6.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw6.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw6.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw6.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw6.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw6.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw6.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw6.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw6.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw6.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw6.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw6.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw6.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw6.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw6.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw6.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw6.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw6.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw6.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw6.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw6.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw6.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw6.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw6.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw6.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw6.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw6.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw6.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw6.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw6.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 4, index 2 → eqdraw7 (2+5=7). This is the highest index with a
                        // case under count 4.
                        case 2:
                            Model.Method.eqdraw7.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw7.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw7.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw7.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw7.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw7.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw7.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw7.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw7.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw7.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw7.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw7.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw7.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw7.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw7.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw7.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw7.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw7.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw7.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw7.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw7.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw7.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw7.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw7.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw7.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw7.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw7.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw7.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw7.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw7.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw7.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw7.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                    }
                    // Ends count 4's handling.
                    break;
                // count 5: the table leaves out eqdraw5. Index 0 → eqdraw4, 1 → eqdraw6, 2 →
                // eqdraw7. For example, index 1 skips over eqdraw5 and lands on eqdraw6.
                case 5:
                    // Three cases only. A selection left at index 3, 4 or 5, which would be valid
                    // under counts 1 to 3, writes nothing here.
                    switch (copylist.SelectedIndex)
                    {
                        // count 5, index 0 → eqdraw4. This is the lowest entry any count 4 to 7
                        // table can reach.
                        case 0:
                            Model.Method.eqdraw4.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw4.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw4.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw4.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw4.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw4.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw4.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw4.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw4.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw4.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw4.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw4.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw4.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw4.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw4.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw4.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw4.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw4.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw4.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw4.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw4.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw4.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw4.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw4.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw4.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw4.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw4.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw4.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw4.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw4.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw4.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw4.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 5, index 1 → eqdraw6. Index 1 meant eqdraw6 under count 4 as well,
                        // but index 0 did not, so the tables for counts 4 and 5 agree only partly.
                        case 1:
                            Model.Method.eqdraw6.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw6.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw6.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw6.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw6.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw6.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw6.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw6.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw6.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw6.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw6.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw6.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw6.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw6.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw6.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw6.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw6.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw6.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw6.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw6.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw6.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw6.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw6.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw6.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw6.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw6.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw6.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw6.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw6.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw6.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw6.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw6.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 5, index 2 → eqdraw7. This is the last case for count 5.
                        case 2:
                            Model.Method.eqdraw7.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw7.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw7.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw7.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw7.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw7.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw7.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw7.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw7.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw7.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw7.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw7.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw7.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw7.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw7.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw7.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw7.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw7.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw7.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw7.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw7.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw7.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw7.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw7.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw7.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw7.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw7.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw7.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw7.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw7.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw7.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw7.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                    }
                    // Ends count 5's handling.
                    break;
                // count 6: the table leaves out eqdraw6. Index 0 → eqdraw4, 1 → eqdraw5, 2 →
                // eqdraw7. For example, index 2 skips over eqdraw6 and lands on eqdraw7.
                case 6:
                    // Three cases, as for counts 4, 5 and 7. Any other index, including -1,
                    // assigns nothing.
                    switch (copylist.SelectedIndex)
                    {
                        // count 6, index 0 → eqdraw4. Same 32 members as every other block.
                        case 0:
                            Model.Method.eqdraw4.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw4.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw4.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw4.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw4.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw4.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw4.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw4.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw4.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw4.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw4.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw4.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw4.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw4.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw4.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw4.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw4.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw4.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw4.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw4.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw4.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw4.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw4.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw4.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw4.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw4.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw4.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw4.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw4.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw4.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw4.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw4.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 6, index 1 → eqdraw5. eqdraw5 receives the values at index 1 here
                        // and index 3 under counts 1 to 3.
                        case 1:
                            Model.Method.eqdraw5.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw5.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw5.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw5.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw5.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw5.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw5.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw5.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw5.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw5.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw5.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw5.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw5.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw5.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw5.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw5.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw5.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw5.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw5.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw5.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw5.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw5.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw5.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw5.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw5.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw5.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw5.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw5.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw5.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw5.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw5.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw5.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 6, index 2 → eqdraw7. After this block, eqdraw7.eqdraw holds the
                        // same 32 member values as this page's eqdraw.
                        case 2:
                            Model.Method.eqdraw7.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw7.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw7.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw7.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw7.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw7.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw7.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw7.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw7.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw7.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw7.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw7.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw7.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw7.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw7.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw7.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw7.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw7.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw7.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw7.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw7.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw7.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw7.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw7.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw7.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw7.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw7.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw7.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw7.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw7.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw7.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw7.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                    }
                    // Ends count 6's handling.
                    break;
                // count 7: the table leaves out eqdraw7. Index 0 → eqdraw4, 1 → eqdraw5, 2 →
                // eqdraw6, so n+4. Example: index 2 gives 2+4=6, so eqdraw6.
                case 7:
                    // This is the last inner switch. Like the count 4 to 6 tables, it offers no
                    // route to eqdraw1, eqdraw2 or eqdraw3.
                    switch (copylist.SelectedIndex)
                    {
                        // count 7, index 0 → eqdraw4 (0+4=4). Same 32-member block.
                        case 0:
                            Model.Method.eqdraw4.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw4.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw4.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw4.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw4.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw4.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw4.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw4.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw4.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw4.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw4.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw4.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw4.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw4.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw4.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw4.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw4.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw4.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw4.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw4.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw4.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw4.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw4.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw4.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw4.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw4.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw4.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw4.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw4.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw4.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw4.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw4.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 7, index 1 → eqdraw5 (1+4=5). Assignments run in the same order as
                        // every other block.
                        case 1:
                            Model.Method.eqdraw5.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw5.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw5.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw5.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw5.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw5.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw5.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw5.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw5.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw5.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw5.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw5.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw5.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw5.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw5.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw5.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw5.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw5.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw5.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw5.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw5.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw5.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw5.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw5.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw5.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw5.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw5.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw5.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw5.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw5.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw5.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw5.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                        // count 7, index 2 → eqdraw6 (2+4=6). This is the last block in the
                        // method.
                        case 2:
                            Model.Method.eqdraw6.eqdraw.Lvalue = eqdraw.Lvalue;
                            Model.Method.eqdraw6.eqdraw.Hvalue = eqdraw.Hvalue;
                            Model.Method.eqdraw6.eqdraw.LGain = eqdraw.LGain;
                            Model.Method.eqdraw6.eqdraw.HGain = eqdraw.HGain;
                            Model.Method.eqdraw6.eqdraw.Gain1 = eqdraw.Gain1;
                            Model.Method.eqdraw6.eqdraw.Gain2 = eqdraw.Gain2;
                            Model.Method.eqdraw6.eqdraw.Gain3 = eqdraw.Gain3;
                            Model.Method.eqdraw6.eqdraw.Gain4 = eqdraw.Gain4;
                            Model.Method.eqdraw6.eqdraw.Gain5 = eqdraw.Gain5;
                            Model.Method.eqdraw6.eqdraw.Gain6 = eqdraw.Gain6;
                            Model.Method.eqdraw6.eqdraw.Gain7 = eqdraw.Gain7;
                            Model.Method.eqdraw6.eqdraw.Gain8 = eqdraw.Gain8;
                            Model.Method.eqdraw6.eqdraw.Gain9 = eqdraw.Gain9;
                            Model.Method.eqdraw6.eqdraw.Gain10 = eqdraw.Gain10;
                            Model.Method.eqdraw6.eqdraw.Gain11 = eqdraw.Gain11;
                            Model.Method.eqdraw6.eqdraw.Gain12 = eqdraw.Gain12;
                            Model.Method.eqdraw6.eqdraw.Gain13 = eqdraw.Gain13;
                            Model.Method.eqdraw6.eqdraw.Gain14 = eqdraw.Gain14;
                            Model.Method.eqdraw6.eqdraw.Gain15 = eqdraw.Gain15;
                            Model.Method.eqdraw6.eqdraw.Gain16 = eqdraw.Gain16;
                            Model.Method.eqdraw6.eqdraw.Gain17 = eqdraw.Gain17;
                            Model.Method.eqdraw6.eqdraw.Gain18 = eqdraw.Gain18;
                            Model.Method.eqdraw6.eqdraw.Gain19 = eqdraw.Gain19;
                            Model.Method.eqdraw6.eqdraw.Gain20 = eqdraw.Gain20;
                            Model.Method.eqdraw6.eqdraw.Gain21 = eqdraw.Gain21;
                            Model.Method.eqdraw6.eqdraw.Gain22 = eqdraw.Gain22;
                            Model.Method.eqdraw6.eqdraw.Gain23 = eqdraw.Gain23;
                            Model.Method.eqdraw6.eqdraw.Gain24 = eqdraw.Gain24;
                            Model.Method.eqdraw6.eqdraw.Gain25 = eqdraw.Gain25;
                            Model.Method.eqdraw6.eqdraw.Gain26 = eqdraw.Gain26;
                            Model.Method.eqdraw6.eqdraw.Gain27 = eqdraw.Gain27;
                            Model.Method.eqdraw6.eqdraw.YLGain = eqdraw.YLGain;
                            break;
                    }
                    break;
                    
            }

            if (isSend == true)
            {
                Model.Method.IsSend = true;
            }

            // Runs on every normal exit: after a full 32-member write, and also when count or
            // SelectedIndex matched no case and nothing was assigned. It is skipped only when an
            // assignment above throws.
            SendData();
        }
    }
}
