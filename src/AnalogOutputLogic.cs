/*
 * Drives a panel of four numeric fields and four labels from a type selector. The selector's index
 * picks a row of field captions: a caption shows its field and an empty caption hides it. The same
 * index is mapped to the output type number that callers send on. updateView must run after each
 * selection change, and because it resets every field to zero, any values read for the new type
 * have to be loaded after it.
 */
using System.Windows.Forms;

namespace DrasaNex
{
    public class AnalogOutputLogic
    {
        NumericUpDown[] Inputs = new NumericUpDown[4];
        Label[] Labels = new Label[4];
        ComboBox Selector;
        /// <summary>
        /// Rows follow selector indexes 0–6 and columns follow the Inputs/Labels slots 0–3, and an
        /// empty caption keeps that slot hidden. Index 2, for example, shows slots 0–2 and leaves
        /// slot 3 hidden.
        /// </summary>
        string[,] fieldConfigurations = new string[,] { { "Fixed mA Output", "", "", "" }, 
            { "Max Flow Rate", "Min Flow Rate", "Max Flow mA", "Min Flow mA" },
            { "Zero Total mA", "Max Total Value", "Max Total mA", "" },
            { "Zero Grand Total mA", "Max Grand Total Value", "Max Grand Total mA", "" },
            { "Max Flow Rate", "Min Flow Rate", "Max Flow mA", "Min Flow mA" },
            { "Zero Total mA", "Max Total Value", "Max Total mA", "" },
            { "Zero Grand Total mA", "Max Grand Total Value", "Max Grand Total mA", "" }
        };

        /// <summary>
        /// These numbers are what gets sent as the mode, so renumbering changes the device setting.
        /// getAnalogOutputType only ever yields 0–6 and 10.
        /// </summary>
        public enum AnalogOutputType
        {
            AnalogFixed,            //0
            AnalogRateA,            //1
            AnalogTotalA,           //2
            AnalogGrandTotalA,      //3
            AnalogRateB,            //4
            AnalogTotalB,           //5
            AnalogGrandTotalB,      //6
            AnalogRatioAB,          //7
            AnalogRatioBA,          //8
            AnalogRateAMinusB,      //9
            AnalogDisable           //10
        };

        public AnalogOutputLogic(ComboBox selector, NumericUpDown input1, NumericUpDown input2, NumericUpDown input3, NumericUpDown input4,
            Label input1Label, Label input2Label, Label input3Label, Label input4Label)
        {
            Inputs[0] = input1;
            Inputs[1] = input2;
            Inputs[2] = input3;
            Inputs[3] = input4;
            
            Labels[0] = input1Label;
            Labels[1] = input2Label;
            Labels[2] = input3Label;
            Labels[3] = input4Label;

            Selector =selector;

            updateView();
        }

        public void resetView()
        {
            foreach (NumericUpDown input in Inputs)
            {
                input.Visible = false;
                input.Value = 0;
            }

            foreach (Label label in Labels)
            {
                label.Visible = false;
                label.Text = "";
            }
        }

        public void updateView()
        {
            // Clearing first means a slot shown for the previous type never keeps its caption or
            // value. A slot shown again for the new type starts from zero.
            resetView();

            // Index -1 (nothing selected) and index 7 ("Disabled") leave every slot hidden.
            if ((Selector.SelectedIndex < 7) && (Selector.SelectedIndex >= 0))
            {
                for (int i = 0; i <= 3; i++)
                {
                    if (fieldConfigurations[Selector.SelectedIndex, i] != "")
                    {
                        Inputs[i].Visible = true;
                        Labels[i].Visible = true;
                        Labels[i].Text = fieldConfigurations[Selector.SelectedIndex, i];
                    }
                }
            }
        }

        /// <summary>
        /// Selector indexes 0–6 map to the enum member with the same number. Any other index,
        /// including 7 and -1, becomes AnalogDisable (10).
        /// </summary>
        public AnalogOutputType getAnalogOutputType()
        {
            AnalogOutputType type = AnalogOutputType.AnalogDisable;
            switch (Selector.SelectedIndex)
            {
                case 0:
                    type = AnalogOutputType.AnalogFixed;
                    break;
                case 1:
                    type = AnalogOutputType.AnalogRateA;
                    break;
                case 2:
                    type = AnalogOutputType.AnalogTotalA;
                    break;
                case 3:
                    type = AnalogOutputType.AnalogGrandTotalA;
                    break;
                case 4:
                    type = AnalogOutputType.AnalogRateB;
                    break;
                case 5:
                    type = AnalogOutputType.AnalogTotalB;
                    break;
                case 6:
                    type = AnalogOutputType.AnalogGrandTotalB;
                    break;
                default:
                    type = AnalogOutputType.AnalogDisable;
                    break;
            }

            return type;
        }
    }
}
