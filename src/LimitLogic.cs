/*
 * Drives a set of WinForms controls used to configure one limit: a primary selector (off, a
 * secondary choice, or cycle output), a secondary selector with ten entries, and two numeric
 * inputs, each with a caption and a unit label. getLimitType and getLimitSubType turn the current
 * selector indices into enum values, and setLimitType does the reverse from numeric codes. The
 * class keeps no state of its own beyond the control references and unit strings, so every result
 * reflects the live UI. After any selection change, updateView has to be called to rebuild which
 * inputs and captions are shown; it starts from resetView so that no earlier caption is left
 * behind.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DrasaNex
{
    public class LimitLogic
    {
        /// <summary>
        /// The declaration order gives the numeric codes 0 to 5 that setLimitType accepts as its
        /// type argument; for example, LimitRate is 2 and LimitCycleOutput is 1.
        /// </summary>
        public enum LimitType
        {
            LimitOff,
            LimitCycleOutput,
            LimitRate,
            LimitTotal,
            LimitGrandTotal,
            LimitRatio
        };
        /// <summary>
        /// getLimitSubType casts the secondary selector's index straight to this enum, so this
        /// order has to match that selector's item order; index 4 becomes TotalB.
        /// </summary>
        public enum LimitSubType
        {
            RateA,
            TotalA,
            GrandTotalA,
            RateB,
            TotalB,
            GrandTotalB,
            Warning1,
            Alarm1,
            Warning2,
            Alarm2
        };

        /// <summary>
        /// These references are passed in by the owner and shared with it; this class only changes
        /// their selection, visibility, text and maximum.
        /// </summary>
        private ComboBox Selector;
        private ComboBox SecondarySelector;
        private NumericUpDown ValueOne;
        private NumericUpDown ValueTwo;
        private Label LabelOne;
        private Label LabelTwo;
        private Label UnitLabelOne;
        private Label UnitLabelTwo;
        /// <summary>
        /// Unit captions for rate fields and for total fields, fixed at construction and copied
        /// into the unit labels by updateView.
        /// </summary>
        private string RateUnits;
        private string TotalUnits;

        public LimitLogic(ComboBox selector, ComboBox secondarySelector, NumericUpDown valueOne, NumericUpDown valueTwo, Label labelOne, Label labelTwo, Label unitLabelOne, Label unitLabelTwo, string rateUnits, string totalUnits, decimal MAX_VALUE)
        {
            this.Selector = selector;
            this.SecondarySelector = secondarySelector;
            this.ValueOne = valueOne;
            this.ValueTwo = valueTwo;
            this.LabelOne = labelOne;
            this.LabelTwo = labelTwo;
            this.UnitLabelOne = unitLabelOne;
            this.UnitLabelTwo = unitLabelTwo;
            this.RateUnits = rateUnits;
            this.TotalUnits = totalUnits;
            // Both inputs share one upper bound; raising or lowering Maximum also clamps any
            // current value that lies above it.
            this.ValueOne.Maximum = MAX_VALUE;
            this.ValueTwo.Maximum = MAX_VALUE;
        }

        // getLimitType and getLimitSubType are considered to contain the most minimal protocol possible
        // for storing the limit type in hardware
        public LimitType getLimitType()
        {
            // This default also covers an unselected primary selector (index -1) and any primary
            // index above 2.
            LimitType output = LimitType.LimitOff;

            switch (Selector.SelectedIndex)
            {
                case 0:
                    output = LimitType.LimitOff;
                break;

                case 1:
                    // Entries 0 to 2 and 3 to 5 are the A and B variants of rate, total and grand
                    // total, and entries 6 to 9 all count as ratio limits; an unselected secondary
                    // list leaves LimitOff.
                    switch (SecondarySelector.SelectedIndex)
                    {
                        case 0:
                            output = LimitType.LimitRate;
                        break;
                        case 1:
                            output = LimitType.LimitTotal;
                        break;
                        case 2:
                            output = LimitType.LimitGrandTotal;
                        break;
                        case 3:
                            output = LimitType.LimitRate;
                        break;
                        case 4:
                            output = LimitType.LimitTotal;
                        break;
                        case 5:
                            output = LimitType.LimitGrandTotal;
                        break;
                        case 6:
                            output = LimitType.LimitRatio;
                        break;
                        case 7:
                            output = LimitType.LimitRatio;
                        break;
                        case 8:
                            output = LimitType.LimitRatio;
                        break;
                        case 9:
                            output = LimitType.LimitRatio;
                        break;
                    }
                break;
                case 2:
                    // Primary index 2 is cycle output, whose LimitType code is 1; setLimitType
                    // reverses this swap.
                    output = LimitType.LimitCycleOutput;
                break;
            }

            return output;
        }

        public LimitSubType getLimitSubType()
        {
            // Any index outside 0 to 9, including -1 for no selection, falls back to RateA.
            LimitSubType output = LimitSubType.RateA;
            if(SecondarySelector.SelectedIndex >= 0 && SecondarySelector.SelectedIndex < 10)
            {
                output =  (LimitSubType) SecondarySelector.SelectedIndex;
            }
            
            return output;
        }

        /*
         * In case different settings exist that would also produce a subtype,
         * the output in those cases must be transitioned.
         * 
         */
        public void setLimitType(int type, int subtype)
        {
            // type is a LimitType code: 1 (cycle output) selects primary index 2, codes 2 to 5 all
            // select index 1 and leave the exact entry to subtype, and any unknown code leaves the
            // primary selection as it was.
            switch(type)
            {
                case 0:
                    Selector.SelectedIndex = 0;
                break;
                case 1:
                    Selector.SelectedIndex = 2;
                break;
                case 2:
                    Selector.SelectedIndex = 1;
                break;
                case 3:
                    Selector.SelectedIndex = 1;
                break;
                case 4:
                    Selector.SelectedIndex = 1;
                break;
                case 5:
                    Selector.SelectedIndex = 1;
                break;
            }

            // A subtype at or past the item count is ignored, so the previous secondary selection
            // stays.
            if(subtype < SecondarySelector.Items.Count)
            {
                SecondarySelector.SelectedIndex = subtype;
            }
        }

        /// <summary>
        /// Leaves only the primary selector visible and blanks every caption and unit, so
        /// updateView can switch on just what each case needs.
        /// </summary>
        public void resetView()
        {
            Selector.Visible = true;
            SecondarySelector.Visible = false;
            ValueOne.Visible = false;
            ValueTwo.Visible = false;

            LabelOne.Visible = false;
            LabelOne.Text = "";
            UnitLabelOne.Text = "";
            LabelTwo.Visible = false;
            LabelTwo.Text = "";
            UnitLabelTwo.Text = "";
        }

        public void updateView()
        {
            resetView();
            switch(Selector.SelectedIndex)
            {
                case 0:
                    //Limit Off
                break;
                case 1:
                    SecondarySelector.Visible = true;
                break;
                case 2:
                    ValueOne.Visible = true;

                    LabelOne.Visible = true;
                    LabelOne.Text = "Cycle Volume";
                    UnitLabelOne.Text = this.TotalUnits;
                break;
            }

            // In WinForms, reading Visible also returns false while a parent control is hidden, so
            // this block only takes effect once the containing form is displayed.
            if(SecondarySelector.Visible)
            {
                // Only entries 0 to 5 show inputs: rate entries use both fields (rate plus a
                // margin, both in rate units), total and grand total use one field, and entries 6
                // to 9 show none.
                switch(SecondarySelector.SelectedIndex)
                {
                    case 0:
                        ValueOne.Visible = true;
                        ValueTwo.Visible = true;

                        LabelOne.Visible = true;
                        LabelOne.Text = "Rate";
                        UnitLabelOne.Text = this.RateUnits;

                        LabelTwo.Visible = true;
                        LabelTwo.Text = "Margin";
                        UnitLabelTwo.Text = this.RateUnits;
                    break;
                    case 1:
                        ValueOne.Visible = true;

                        LabelOne.Visible = true;
                        LabelOne.Text = "Total";
                        UnitLabelOne.Text = this.TotalUnits;
                    break;
                    case 2:
                        ValueOne.Visible = true;

                        LabelOne.Visible = true;
                        LabelOne.Text = "Grand Total";
                        UnitLabelOne.Text = this.TotalUnits;
                    break;
                    case 3:
                        ValueOne.Visible = true;
                        ValueTwo.Visible = true;

                        LabelOne.Visible = true;
                        LabelOne.Text = "Rate";
                        UnitLabelOne.Text = this.RateUnits;

                        LabelTwo.Visible = true;
                        LabelTwo.Text = "Margin";
                        UnitLabelTwo.Text = this.RateUnits;
                    break;
                    case 4:
                        ValueOne.Visible = true;

                        LabelOne.Visible = true;
                        LabelOne.Text = "Total";
                        UnitLabelOne.Text = this.TotalUnits;
                    break;
                    case 5:
                        ValueOne.Visible = true;

                        LabelOne.Visible = true;
                        LabelOne.Text = "Grand Total";
                        UnitLabelOne.Text = this.TotalUnits;
                    break;
                }
            }
        }
    }
}
