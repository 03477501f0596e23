/*
 * Turns one function code read from the drive into the list entry shown by one of twelve pin
 * selectors, using a nested switch per code and per selector. Across all cases, input selectors
 * get entry = code for 0 to 3, code minus 1 for 5 to 19, code minus 5 for 24 to 28, code minus 7
 * for 31 and 32, code minus 8 for 34 to 38, and 31 for 41. Output selectors get entry = code for 0
 * to 14 and code minus 1 for 16 to 24. Every other mapped code lands on entry 0 for that kind of
 * pin. Every input entry from 0 to 31 and every output entry from 0 to 23 is reached by at least
 * one code.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

namespace BriteRa
{
    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Sets one input or output function selector to the list entry for a function code read
        /// from the device. choose is the code. index picks the selector: 1 to 7 are DIChoose_1 to
        /// DIChoose_7, and 8 to 12 are DOChoose_1 to DOChoose_5. The entry is often not the code
        /// itself. Each list leaves out the codes that kind of pin has no case for, so every code
        /// is mapped twice, once for inputs and once for outputs. This table is the only place that
        /// mapping is written down.
        /// </summary>
        private void DisposeIOParameter(int choose, int index)
        {
            // A code with no case here leaves every selector unchanged, so it keeps whatever it
            // showed before. That covers 29, 30, 33, 39, 40, anything above 41 and any negative
            // value. An index outside 1 to 12 is ignored the same way inside every case.
            switch (choose)
            {
                // Codes 0 to 3 map straight to entries 0 to 3 on both kinds of selector. Code 0
                // also shares entry 0 with every code a pin kind has no entry for. So reading
                // entry 0 back from a selector cannot tell code 0 apart from those codes.
                case 0:
                    // Only the selector named by index changes, and the other eleven keep their
                    // entries. Filling every pin therefore takes twelve calls, one per index, each
                    // with that pin's own code.
                    switch (index)
                    {
                        // Within each case, rows 1 to 7 set the same entry on all seven input
                        // selectors, and rows 8 to 12 set one shared entry on all five outputs.
                        // When a case is edited, every row of a half must change together, or one
                        // pin will show a different function than the rest for the same code.
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 0; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 0; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 0; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 0; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 0; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 0; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 0; break;
                        // Index 8 is the first output selector, DOChoose_1. From here each case
                        // uses the output list's numbering, which differs from the input rows
                        // above it from code 4 on.
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Code 1 gives entry 1 on both kinds. Entries 1 to 3 name the same code on a DI
                // and a DO selector, and so do entries 15 to 18. Every other nonzero entry names a
                // different code depending on the kind of pin.
                case 1:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 1; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 1; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 1; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 1; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 1; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 1; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 1; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 1; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 1; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 1; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 1; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 1; break;
                    }
                    break;
                // Code 2 gives entry 2 on all twelve selectors. A selector found on entry 2
                // converts back to code 2 whichever kind of pin it is, so no pin-kind check is
                // needed for this entry.
                case 2:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 2; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 2; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 2; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 2; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 2; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 2; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 2; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 2; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 2; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 2; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 2; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 2; break;
                    }
                    break;
                // Code 3 is the last code whose input entry equals the code. On the output side,
                // entry = code goes on through code 14, so the two halves part ways from the next
                // case on.
                case 3:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 3; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 3; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 3; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 3; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 3; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 3; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 3; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 3; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 3; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 3; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 3; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 3; break;
                    }
                    break;
                // Code 4 is the first code with no input entry, so the DI selectors fall back to
                // entry 0. Outputs keep entry equal to the code, here 4. From code 5 on, the input
                // entry lags the code by one: 5 gives 4, and 19 gives 18.
                case 4:
                    // Read backwards, a DI selector on entry 0 may hold code 0, 4 or any of 20 to
                    // 23. A DO selector on entry 4 can only mean code 4, because no other case
                    // sets output entry 4.
                    switch (index)
                    {
                        // These seven rows are the input fallback. The same value 0 appears again
                        // in cases 20 to 23, where inputs again have no entry of their own.
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 0; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 0; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 0; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 0; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 0; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 0; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 0; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 4; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 4; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 4; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 4; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 4; break;
                    }
                    break;
                // Entry 4 now means code 5 on an input selector, while on an output selector it
                // meant code 4 above. From here on the same entry number can name different codes
                // on DI and DO selectors.
                case 5:
                    // Code 5 starts the steady stretch that runs through code 14. The output entry
                    // is always one above the input entry, here 5 against 4, and each code moves
                    // both halves up by one.
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 4; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 4; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 4; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 4; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 4; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 4; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 4; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 5; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 5; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 5; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 5; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 5; break;
                    }
                    break;
                // Code 6 gives input entry 5 and output entry 6. Read backwards, input entry 5 is
                // code 6 but output entry 5 is code 5, so the pin kind must be known before an
                // entry can be turned back into a code.
                case 6:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 5; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 5; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 5; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 5; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 5; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 5; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 5; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 6; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 6; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 6; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 6; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 6; break;
                    }
                    break;
                // Code 7 gives input entry 6 and output entry 7, still one below the code on
                // inputs and equal to it on outputs. An input selector on entry 6 converts back as
                // 6 + 1 = 7.
                case 7:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 6; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 6; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 6; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 6; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 6; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 6; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 6; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 7; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 7; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 7; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 7; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 7; break;
                    }
                    break;
                // Code 8 gives input entry 7 and output entry 8. Output entry 7 belongs to code 7
                // above, one case earlier, so the same entry number points at neighbouring codes
                // on the two kinds.
                case 8:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 7; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 7; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 7; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 7; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 7; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 7; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 7; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 8; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 8; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 8; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 8; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 8; break;
                    }
                    break;
                // Code 9 gives input entry 8, from the input rule 9 minus 1 = 8, and output entry
                // 9, from the output rule entry = code.
                case 9:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 8; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 8; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 8; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 8; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 8; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 8; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 8; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 9; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 9; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 9; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 9; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 9; break;
                    }
                    break;
                // Code 10 gives input entry 9 and output entry 10. On outputs an entry equal to
                // the code is still the rule; on inputs entry 10 belongs to code 11 in the next
                // case.
                case 10:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 9; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 9; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 9; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 9; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 9; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 9; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 9; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 10; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 10; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 10; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 10; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 10; break;
                    }
                    break;
                // Code 11 gives input entry 10 and output entry 11. Output entry 10 belongs to
                // code 10, one case above, so an entry of 10 reads back as 11 or 10 depending on
                // the kind of pin.
                case 11:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 10; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 10; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 10; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 10; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 10; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 10; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 10; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 11; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 11; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 11; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 11; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 11; break;
                    }
                    break;
                // Code 12 gives input entry 11 and output entry 12, with the same offsets as codes
                // 5 to 11. Both halves move up one entry per code.
                case 12:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 11; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 11; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 11; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 11; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 11; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 11; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 11; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 12; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 12; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 12; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 12; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 12; break;
                    }
                    break;
                // Code 13 gives input entry 12 and output entry 13. The one-entry gap between the
                // halves lasts one more code, until code 15 has no output entry.
                case 13:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 12; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 12; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 12; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 12; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 12; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 12; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 12; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 13; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 13; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 13; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 13; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 13; break;
                    }
                    break;
                // Code 14 is the last code whose output entry equals the code, 14. Its input entry
                // is 13, and input entry 14 goes to code 15 in the next case.
                case 14:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 13; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 13; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 13; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 13; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 13; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 13; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 13; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 14; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 14; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 14; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 14; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 14; break;
                    }
                    break;
                // Code 15 has no output entry, so the DO selectors fall back to entry 0. Inputs
                // get 14, still code minus 1. From code 16 on, outputs also lag by one, so for
                // codes 16 to 19 both kinds land on the same entry (16 gives 15, 19 gives 18).
                case 15:
                    // Read backwards, a DO selector on entry 0 may hold code 0, 15 or any mapped
                    // code from 25 on. Entry 0 on outputs therefore stands for more codes than any
                    // other entry.
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 14; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 14; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 14; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 14; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 14; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 14; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 14; break;
                        // The output rows use the fallback entry 0, while input entry 14 in the
                        // rows above still names code 15 and no other.
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Code 16 gives entry 15 on all twelve selectors, the first case since code 3 that
                // sets both halves to the same entry. An entry of 15 converts back to 16 on either
                // kind of pin.
                case 16:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 15; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 15; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 15; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 15; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 15; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 15; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 15; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 15; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 15; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 15; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 15; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 15; break;
                    }
                    break;
                // Code 17 sets entry 16 on every selector. Both halves convert this entry back as
                // 16 + 1 = 17.
                case 17:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 16; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 16; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 16; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 16; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 16; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 16; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 16; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 16; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 16; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 16; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 16; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 16; break;
                    }
                    break;
                // Code 18 sets entry 17 on every selector. Both halves still follow entry = code
                // minus 1.
                case 18:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 17; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 17; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 17; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 17; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 17; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 17; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 17; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 17; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 17; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 17; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 17; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 17; break;
                    }
                    break;
                // Code 19 gives entry 18 on both kinds. It ends the input run of code minus 1, so
                // the next input entry, 19, belongs to code 24 and not to code 20.
                case 19:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 18; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 18; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 18; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 18; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 18; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 18; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 18; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 18; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 18; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 18; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 18; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 18; break;
                    }
                    break;
                // Codes 20 to 23 have no input entry, so the DI selectors fall back to entry 0.
                // Outputs go on at code minus 1: 20 gives 19, and 23 gives 22.
                case 20:
                    // On output selectors, entries 19 to 23 mean codes 20 to 24. The same entries
                    // on an input selector mean codes 24 to 28, so they read back four codes
                    // apart.
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 0; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 0; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 0; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 0; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 0; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 0; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 0; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 19; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 19; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 19; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 19; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 19; break;
                    }
                    break;
                // Code 21 falls back to entry 0 on inputs, as code 20 does, and gives output entry
                // 20, which converts back as 20 + 1 = 21.
                case 21:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 0; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 0; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 0; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 0; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 0; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 0; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 0; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 20; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 20; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 20; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 20; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 20; break;
                    }
                    break;
                // Code 22 falls back to entry 0 on inputs and gives output entry 21.
                case 22:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 0; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 0; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 0; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 0; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 0; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 0; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 0; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 21; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 21; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 21; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 21; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 21; break;
                    }
                    break;
                // Code 23 falls back to entry 0 on inputs and gives output entry 22. It is the
                // last code to use the input fallback before input entries start again at code 24.
                case 23:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 0; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 0; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 0; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 0; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 0; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 0; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 0; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 22; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 22; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 22; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 22; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 22; break;
                    }
                    break;
                // Code 24 is the last code with an output entry. Its entry, 23, is the highest any
                // DO selector is set to, so each DO list needs at least 24 entries. Inputs resume
                // at 19, right after entry 18 used for code 19. That gives a lag of 5, which holds
                // through code 28 (28 gives 23).
                case 24:
                    // Both halves get a nonzero entry here, 19 on inputs and 23 on outputs. After
                    // this case no code gives a nonzero output entry.
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 19; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 19; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 19; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 19; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 19; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 19; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 19; break;
                        // Entry 23 on an output selector names code 24 alone. The same entry on an
                        // input selector names code 28.
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 23; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 23; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 23; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 23; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 23; break;
                    }
                    break;
                // From code 25 on, only the input entry changes, at code minus 5 until 28. Every
                // output selector shows entry 0.
                case 25:
                    // Code 25 gives input entry 20, which converts back as 20 + 5 = 25.
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 20; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 20; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 20; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 20; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 20; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 20; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 20; break;
                        // The output rows use the fallback entry 0, which they share with codes 0
                        // and 15.
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Code 26 gives input entry 21, which converts back as 21 + 5 = 26. Outputs stay
                // on entry 0.
                case 26:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 21; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 21; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 21; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 21; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 21; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 21; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 21; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Code 27 gives input entry 22. Outputs stay on entry 0.
                case 27:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 22; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 22; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 22; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 22; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 22; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 22; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 22; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Code 28 gives input entry 23, the last of the code minus 5 run. The next input
                // entry, 24, belongs to code 31.
                case 28:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 23; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 23; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 23; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 23; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 23; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 23; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 23; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Codes 29 and 30 have no case, so the input entry now lags the code by 7. For
                // example, 31 gives entry 24 and 32 gives 25. Outputs still show entry 0, as they
                // do for every code from 25 on.
                case 31:
                    // Input entry 24 converts back as 24 + 7 = 31, so no input entry stands for
                    // code 29 or 30.
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 24; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 24; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 24; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 24; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 24; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 24; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 24; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Code 32 gives input entry 25, the second and last entry of the code minus 7 run.
                // Outputs stay on entry 0.
                case 32:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 25; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 25; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 25; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 25; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 25; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 25; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 25; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Code 33 has no case, so the input lag grows to 8. For example, 34 gives entry 26
                // and 38 gives 30. Outputs stay on entry 0.
                case 34:
                    // Input entry 26 converts back as 26 + 8 = 34, so no input entry stands for
                    // code 33.
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 26; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 26; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 26; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 26; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 26; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 26; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 26; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Code 35 gives input entry 27, which converts back as 27 + 8 = 35. Outputs stay
                // on entry 0.
                case 35:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 27; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 27; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 27; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 27; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 27; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 27; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 27; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Code 36 gives input entry 28. Outputs stay on entry 0.
                case 36:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 28; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 28; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 28; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 28; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 28; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 28; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 28; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Code 37 gives input entry 29. Outputs stay on entry 0.
                case 37:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 29; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 29; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 29; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 29; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 29; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 29; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 29; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Code 38 gives input entry 30, the last of the code minus 8 run. The next input
                // entry, 31, belongs to code 41, ten above its entry.
                case 38:
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 30; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 30; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 30; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 30; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 30; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 30; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 30; break;
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
                // Codes 39 and 40 have no case. Code 41 gives input entry 31, the highest entry
                // any DI selector is set to here. Each DI list therefore needs at least 32
                // entries, in the order this table assumes.
                case 41:
                    // Input entry 31 is the only one that converts back with a lag of 10, so no
                    // input entry stands for code 39 or 40.
                    switch (index)
                    {
                        case 1: comboBoxEdit_DIChoose_1.SelectedIndex = 31; break;
                        case 2: comboBoxEdit_DIChoose_2.SelectedIndex = 31; break;
                        case 3: comboBoxEdit_DIChoose_3.SelectedIndex = 31; break;
                        case 4: comboBoxEdit_DIChoose_4.SelectedIndex = 31; break;
                        case 5: comboBoxEdit_DIChoose_5.SelectedIndex = 31; break;
                        case 6: comboBoxEdit_DIChoose_6.SelectedIndex = 31; break;
                        case 7: comboBoxEdit_DIChoose_7.SelectedIndex = 31; break;
                        // As for every mapped code from 25 on, the output rows fall back to entry
                        // 0.
                        case 8: comboBoxEdit_DOChoose_1.SelectedIndex = 0; break;
                        case 9: comboBoxEdit_DOChoose_2.SelectedIndex = 0; break;
                        case 10: comboBoxEdit_DOChoose_3.SelectedIndex = 0; break;
                        case 11: comboBoxEdit_DOChoose_4.SelectedIndex = 0; break;
                        case 12: comboBoxEdit_DOChoose_5.SelectedIndex = 0; break;
                    }
                    break;
            }
        }
    }
}
