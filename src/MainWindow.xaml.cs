/*
 * Computes a capacitance with a voltage rating and, for one ssr_combobox entry, a fixed resistor
 * rating, from the selected entry, a voltage, a current and a cable length. Each text box is
 * checked when it loses focus, against limits that depend on ssr_combobox.SelectedIndex. Each
 * check records its outcome in an error flag and, when it passes, in a stored value field.
 * Changing the selection rechecks all three boxes. Calculate_Click reruns every check through
 * Validate_form, computes from the stored values, and shows results only when all four flags are
 * 0. Entries 1 to 5 lock the inputs and the Calculate button through toggle_textboxes, so no
 * result is produced for them.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Navigation;

namespace Capacitor_Selection_Tool
{    
    public partial class MainWindow : Window
    {

        //error flags
        /// <summary>
        /// Each flag holds 1 for a rejected input and 0 otherwise. Calculate_Click shows nothing
        /// while any flag is 1.
        /// </summary>
        private Int32 ssr_error_flag;
        private Int32 voltage_error_flag;
        private Int32 current_error_flag;
        private Int32 length_error_flag;

        //user input value holders
        /// <summary>
        /// These hold the last accepted values. A rejected input does not overwrite them.
        /// </summary>
        float voltage_value;
        float current_value;
        float cable_length_value;

        //calculation values
        float capacitance;
        /// <summary>
        /// Only Capacitor_Calculations writes these four fields and only Calculate_Click reads
        /// them. capacitance holds farads, since the display multiplies it by 1e9 for nF and by 1e6
        /// for uF.
        /// </summary>
        int capacitor_voltage;
        float resistance;
        int resistor_power;

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The pattern accepts digits with at most one dot, or a dot followed by digits, and also
        /// matches empty text. It is tested against e.Text, the text of this one input event, so
        /// "7" and "." pass while "a" or "-" set e.Handled to true.
        /// </summary>
        private void VoltageInput(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex("^[.][0-9]+$|^[0-9]*[.]{0,1}[0-9]*$"); //regex that matches allowed text
            e.Handled = !regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Same pattern and rule as VoltageInput, applied to the current input.
        /// </summary>
        private void CurrentInput(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex("^[.][0-9]+$|^[0-9]*[.]{0,1}[0-9]*$"); //regex that matches allowed text
            e.Handled = !regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Same pattern and rule as VoltageInput, applied to the length input.
        /// </summary>
        private void LengthInput(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex("^[.][0-9]+$|^[0-9]*[.]{0,1}[0-9]*$"); //regex that matches allowed text
            e.Handled = !regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Leaves at most one of the five labels visible. The values 60, 150, 200 and 500 pick the
        /// label for that limit, and 1 picks the generic label used for an empty box. Any other
        /// value, such as the 0 passed on success, hides all five.
        /// </summary>
        private void Display_voltage_error_message(int voltage)
        {
            if(voltage == 60)
            {
                voltage_error_60.Visibility = Visibility.Visible;
                voltage_error_150.Visibility = Visibility.Hidden;
                voltage_error_200.Visibility = Visibility.Hidden;
                voltage_error_500.Visibility = Visibility.Hidden;
                voltage_error_generic.Visibility = Visibility.Hidden;
            }
            else if(voltage == 150)
            {
                voltage_error_60.Visibility = Visibility.Hidden;
                voltage_error_150.Visibility = Visibility.Visible;
                voltage_error_200.Visibility = Visibility.Hidden;
                voltage_error_500.Visibility = Visibility.Hidden;
                voltage_error_generic.Visibility = Visibility.Hidden;
            }
            else if(voltage == 200)
            {
                voltage_error_60.Visibility = Visibility.Hidden;
                voltage_error_150.Visibility = Visibility.Hidden;
                voltage_error_200.Visibility = Visibility.Visible;
                voltage_error_500.Visibility = Visibility.Hidden;
                voltage_error_generic.Visibility = Visibility.Hidden;
            }
            else if(voltage == 500)
            {
                voltage_error_60.Visibility = Visibility.Hidden;
                voltage_error_150.Visibility = Visibility.Hidden;
                voltage_error_200.Visibility = Visibility.Hidden;
                voltage_error_500.Visibility = Visibility.Visible;
                voltage_error_generic.Visibility = Visibility.Hidden;
            }
            else if(voltage == 1)
            {
                voltage_error_60.Visibility = Visibility.Hidden;
                voltage_error_150.Visibility = Visibility.Hidden;
                voltage_error_200.Visibility = Visibility.Hidden;
                voltage_error_500.Visibility = Visibility.Hidden;
                voltage_error_generic.Visibility = Visibility.Visible;
            }
            else
            {
                voltage_error_60.Visibility = Visibility.Hidden;
                voltage_error_150.Visibility = Visibility.Hidden;
                voltage_error_200.Visibility = Visibility.Hidden;
                voltage_error_500.Visibility = Visibility.Hidden;
                voltage_error_generic.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Entries 6, 7 and 8 share a lower limit of 1 and have upper limits of 200, 150 and 500,
        /// both ends inclusive. A rejected value sets voltage_error_flag to 1 and leaves
        /// voltage_value unchanged, so the last accepted value stays stored. For example, index 7
        /// with 180 shows the 150 message and flags an error. This method is the only caller of
        /// toggle_textboxes, so it also sets whether the three boxes and Calculate are enabled.
        /// </summary>
        private void Validate_voltage(float voltage)
        {
            // Entries 1 to 5 take no inputs: the boxes are locked, the voltage box is emptied and
            // the value is stored without a range check.
            if (ssr_combobox.SelectedIndex == 1 |
                ssr_combobox.SelectedIndex == 2 |
                ssr_combobox.SelectedIndex == 3 |
                ssr_combobox.SelectedIndex == 4 |
                ssr_combobox.SelectedIndex == 5)
            {
                toggle_textboxes(0);
                Display_voltage_error_message(0);
                voltage_textbox.Clear();
                voltage_error_flag = 0;
                voltage_value = voltage;
            }
            else if (ssr_combobox.SelectedIndex == 6)
            {
                toggle_textboxes(1);
                // A box that was empty or could not be parsed arrives here as 0, which fails the
                // lower limit of 1.
                if (voltage < 1 | voltage > 200)
                {
                    Display_voltage_error_message(200);
                    voltage_error_flag = 1;
                }
                else
                {
                    Display_voltage_error_message(0);
                    voltage_error_flag = 0;
                    voltage_value = voltage;
                }
            }
            else if (ssr_combobox.SelectedIndex == 7)
            {
                toggle_textboxes(1);
                if (voltage < 1 | voltage > 150)
                {
                    Display_voltage_error_message(150);
                    voltage_error_flag = 1;
                }
                else
                {
                    Display_voltage_error_message(0);
                    voltage_error_flag = 0;
                    voltage_value = voltage;
                }

            }
            else if (ssr_combobox.SelectedIndex == 8)
            {
                toggle_textboxes(1);
                if (voltage < 1 | voltage > 500)
                {
                    Display_voltage_error_message(500);
                    voltage_error_flag = 1;
                }
                else
                {
                    Display_voltage_error_message(0);
                    voltage_error_flag = 0;
                    voltage_value = voltage;
                }
            }
            //if default or no proper option, toggle textboxes on and accept the value
            else
            {
                toggle_textboxes(1);
                Display_voltage_error_message(0);
                voltage_error_flag = 0;
                voltage_value = voltage;
            }
        }

        /// <summary>
        /// Only 1 and 0 change anything; any other value leaves the controls as they are.
        /// no_protection_note is hidden when enabling and shown when disabling, so it is visible
        /// while the inputs are locked.
        /// </summary>
        private void toggle_textboxes(int toggle)
        {
            //set all boxes to enabled
            if (toggle == 1)
            {
                voltage_textbox.IsReadOnly = false;
                voltage_textbox.IsEnabled = true;
                voltage_textbox.Background = Brushes.White;

                current_textbox.IsReadOnly = false;
                current_textbox.IsEnabled = true;
                current_textbox.Background = Brushes.White;

                cable_length_textbox.IsReadOnly = false;
                cable_length_textbox.IsEnabled = true;
                cable_length_textbox.Background = Brushes.White;

                //enable calculate button
                Calculate.IsEnabled = true;

                // hide the none RC/Snubber protection note
                no_protection_note.Visibility = Visibility.Hidden;
            }

            //set all boxes to disabled
            else if (toggle == 0)
            {
                voltage_textbox.IsReadOnly = true;
                voltage_textbox.IsEnabled = false;
                voltage_textbox.Background = Brushes.Transparent;

                current_textbox.IsReadOnly = true;
                current_textbox.IsEnabled = false;
                current_textbox.Background = Brushes.Transparent;

                cable_length_textbox.IsReadOnly = true;
                cable_length_textbox.IsEnabled = false;
                cable_length_textbox.Background = Brushes.Transparent;

                //disable calculate button
                Calculate.IsEnabled = false;

                // enable the none RC/Snubber protection note
                no_protection_note.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// float.TryParse writes 0 to result when the text cannot be parsed, including empty text,
        /// so a blank box is checked as the value 0.
        /// </summary>
        private void Voltage_textbox_LostFocus(object sender, RoutedEventArgs e)
        {
            float result = 0;
            float.TryParse(voltage_textbox.Text, out result);
            Validate_voltage(result);
        }

        /// <summary>
        /// Same scheme as Display_voltage_error_message, for the 10, 20, 50 and 100 limits plus 1
        /// for the generic label.
        /// </summary>
        private void Display_current_error_message(int current)
        {
            if (current == 10)
            {
                current_error_10.Visibility = Visibility.Visible;
                current_error_20.Visibility = Visibility.Hidden;
                current_error_50.Visibility = Visibility.Hidden;
                current_error_100.Visibility = Visibility.Hidden;
                current_error_generic.Visibility = Visibility.Hidden;
            }
            else if(current == 20)
            {
                current_error_10.Visibility = Visibility.Hidden;
                current_error_20.Visibility = Visibility.Visible;
                current_error_50.Visibility = Visibility.Hidden;
                current_error_100.Visibility = Visibility.Hidden;
                current_error_generic.Visibility = Visibility.Hidden;
            }
            else if(current == 50)
            {
                current_error_10.Visibility = Visibility.Hidden;
                current_error_20.Visibility = Visibility.Hidden;
                current_error_50.Visibility = Visibility.Visible;
                current_error_100.Visibility = Visibility.Hidden;
                current_error_generic.Visibility = Visibility.Hidden;
            }
            else if (current == 100)
            {
                current_error_10.Visibility = Visibility.Hidden;
                current_error_20.Visibility = Visibility.Hidden;
                current_error_50.Visibility = Visibility.Hidden;
                current_error_100.Visibility = Visibility.Visible;
                current_error_generic.Visibility = Visibility.Hidden;
            }
            else if(current == 1)
            {
                current_error_10.Visibility = Visibility.Hidden;
                current_error_20.Visibility = Visibility.Hidden;
                current_error_50.Visibility = Visibility.Hidden;
                current_error_100.Visibility = Visibility.Hidden;
                current_error_generic.Visibility = Visibility.Visible;
            }
            else
            {
                current_error_10.Visibility = Visibility.Hidden;
                current_error_20.Visibility = Visibility.Hidden;
                current_error_50.Visibility = Visibility.Hidden;
                current_error_100.Visibility = Visibility.Hidden;
                current_error_generic.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Entries 6 to 8 share a lower limit of 0.005 and have upper limits of 20 for index 6, 50
        /// for index 7 and 10 for index 8, each inclusive. For example, index 8 with 12 shows the
        /// 10 message, sets current_error_flag and keeps the earlier current_value. Unlike
        /// Validate_voltage, this method does not change whether the boxes are enabled.
        /// </summary>
        private void Validate_current(float current)
        {
            if (ssr_combobox.SelectedIndex == 1 |
                ssr_combobox.SelectedIndex == 2 |
                ssr_combobox.SelectedIndex == 3 |
                ssr_combobox.SelectedIndex == 4 |
                ssr_combobox.SelectedIndex == 5)
            {
                Display_current_error_message(0);
                current_textbox.Clear();
                current_error_flag = 0;
                current_value = current;
            }
            else if (ssr_combobox.SelectedIndex == 8)
            {
                if (current < 0.005f | current > 10)
                {
                    Display_current_error_message(10);
                    current_error_flag = 1;
                }
                else
                {
                    Display_current_error_message(0);
                    current_error_flag = 0;
                    current_value = current;
                }
            }
            else if (ssr_combobox.SelectedIndex == 6)
            {
                if (current < 0.005f | current > 20)
                {
                    Display_current_error_message(20);
                    current_error_flag = 1;
                }
                else
                {
                    Display_current_error_message(0);
                    current_error_flag = 0;
                    current_value = current;
                }
            }
            else if (ssr_combobox.SelectedIndex == 7)
            {
                if (current < 0.005f | current > 50)
                {
                    Display_current_error_message(50);
                    current_error_flag = 1;
                }
                else
                {
                    Display_current_error_message(0);
                    current_error_flag = 0;
                    current_value = current;
                }
            }
            else
            {
                // Any other index, including 0, accepts every value, even the 0 from an empty box.
                // Validate_form flags the empty-box case on its own.
                Display_current_error_message(0);
                current_error_flag = 0;
                current_value = current;
            }
        }

        /// <summary>
        /// Unparsable or empty text is checked as 0, as in the voltage handler.
        /// </summary>
        private void Current_textbox_LostFocus(object sender, RoutedEventArgs e)
        {
            float result = 0;
            float.TryParse(current_textbox.Text, out result);
            Validate_current(result);
        }

        /// <summary>
        /// Outside entries 1 to 5 the length must be above 0 and at most 40. This applies to every
        /// other index, including 0, so 40 is accepted while 0 or an empty box is not. The check
        /// uses a single message label rather than one per entry.
        /// </summary>
        private void Validate_cable_length(float length)
        {
            if (ssr_combobox.SelectedIndex == 1 |
                ssr_combobox.SelectedIndex == 2 |
                ssr_combobox.SelectedIndex == 3 |
                ssr_combobox.SelectedIndex == 4 |
                ssr_combobox.SelectedIndex == 5)
            {
                length_error.Visibility = Visibility.Hidden;
                cable_length_textbox.Clear();
                length_error_flag = 0;
                cable_length_value = length;

            }
            else if (length <= 0 | length > 40)
            {
                length_error.Visibility = Visibility.Visible;
                length_error_flag = 1;
            }
            else
            {
                length_error.Visibility = Visibility.Hidden;
                length_error_flag = 0;
                cable_length_value = length;
            }
        }
        private void Cable_length_textbox_LostFocus(object sender, RoutedEventArgs e)
        {
            float result = 0;
            float.TryParse(cable_length_textbox.Text, out result);
            Validate_cable_length(result);
        }
        /// <summary>
        /// Rechecks all inputs and shows the generic message for an empty box, a case the
        /// lost-focus handlers would only see as 0. A non-empty box goes through the same
        /// Validate_* method as its lost-focus handler. ssr_error_flag is set to 1 only here and
        /// goes back to 0 only in SSR_combobox_SelectionChanged.
        /// </summary>
        private void Validate_form()
        {
            if (ssr_combobox.SelectedIndex == 0)
            {
                ssr_error.Visibility = Visibility.Visible;
                ssr_error_flag = 1;
            }

            // IsNullOrEmpty counts whitespace as content, so "  " skips this branch, fails to
            // parse and is checked as 0.
            if (string.IsNullOrEmpty(voltage_textbox.Text))
            {
                Display_voltage_error_message(1);
                voltage_error_flag = 1;

            }
            else
            {
                float result = 0;
                float.TryParse(voltage_textbox.Text, out result);
                Validate_voltage(result);
            }

            if (string.IsNullOrEmpty(current_textbox.Text))
            {
                Display_current_error_message(1);
                current_error_flag = 1;
            }
            else
            {
                float result = 0;
                float.TryParse(current_textbox.Text, out result);
                Validate_current(result);
            }

            if (string.IsNullOrEmpty(cable_length_textbox.Text))
            {
                length_error.Visibility = Visibility.Visible;
                length_error_flag = 1;
            }
            else
            {
                float result = 0;
                float.TryParse(cable_length_textbox.Text, out result);
                Validate_cable_length(result);
            }
        }

        /// <summary>
        /// Computes capacitance = C0·I² / (V1² − V²) / 1e9, where V1 = k1·V + l1 and C0 = l·C1 +
        /// k0, and l is the stored length multiplied by 100. It reads only the stored fields, so it
        /// uses the last accepted inputs, which can differ from the box text if a later entry was
        /// rejected.
        /// </summary>
        private void Capacitor_Calculations()
        {
            //Variables:
            //V: input voltage
            //V1: maximum interruption current aka the new Vce (when a capacitor is added, the Vce is lowered)
            //k1: equation coefficient #1 which is based on input voltage from the datasheet
            //k0: equation coefficient #2 
            //l: distance from the load
            //C0: line capacitance

            //unit conversion for length in cm
            var l = cable_length_value * 100;

            double V, V1, C0, k0;
            double k1, l1, C1;

            //SSR special specs which are constant if they match
            //Single phase
            if (ssr_combobox.SelectedIndex == 6)
            {
                k1 = 0.68; // gathered from the graphs, typical
                l1 = 82; // gathered from the graphs, typical
                C1 = 8; // gathered from the graphs, typical
                k0 = 1800; // gathered from the graphs, typical
            }

            //Three phase 380
            else if (ssr_combobox.SelectedIndex == 7)
            {
                k1 = 0.68; // gathered from the graphs, typical
                l1 = 82; // gathered from the graphs, typical
                C1 = 3; // gathered from the graphs, typical
                k0 = 6000; // gathered from the graphs, typical
            }

            //Three phase 600
            else if (ssr_combobox.SelectedIndex == 8)
            {
                k1 = 0.94; // gathered from the graphs
                l1 = 50; // gathered from the graphs
                C1 = 2.9; // gathered from the graphs
                k0 = 11000; // gathered from the graphs
            }
            else
            {
                // Other entries get all-zero coefficients, so V1 and C0 are 0. The capacitance is
                // then 0, or NaN when V is also 0, and neither display branch in Calculate_Click
                // matches either value.
                k1 = 0;
                l1 = 0;
                C1 = 0;
                k0 = 0;
            }

            // Worked example for index 6: V = 100, I = 10 and a length of 10 give l = 1000 and V1
            // = 0.68·100 + 82 = 150. C0 = 1000·8 + 1800 = 9800, so capacitance = 9800·100 / (22500
            // − 10000) / 1e9 = 7.84e-8, shown as "78.40 nF (200 V)".
            V = voltage_value;
            V1 = k1 * V + l1;
            // Indexes 6 and 7 keep V1 above V while V is below 82 / 0.32 = 256.25, which is above
            // their 200 and 150 limits. Index 8 keeps V1 above V while V is below 50 / 0.06 ≈ 833,
            // which is above its 500 limit. So the denominator stays positive for any accepted
            // voltage.
            C0 = l * C1 + k0;

            //What is the maximum capacitance
            capacitance = (float)(((C0 * Math.Pow(current_value, 2)) / ((Math.Pow(V1, 2)) - (Math.Pow(V, 2)))) / 1000000000);
            // The rating is twice the stored voltage, truncated by the int cast: 115.7 gives
            // 231.4, stored as 231.
            capacitor_voltage = (int)(voltage_value * 2);

            // These resistor values are constants, independent of the inputs, and are displayed
            // only for index 7.
            resistance = 1;
            resistor_power = 10;        
        }

        /// <summary>
        /// Validation runs first so the flags match the current box contents. The calculation then
        /// runs before the flag check, so the result fields are written even when the form has
        /// errors and only the display is skipped. Because the old text is cleared before the
        /// check, an error leaves both result fields empty instead of showing stale values.
        /// </summary>
        private void Calculate_Click(object sender, RoutedEventArgs e)
        {
            //reset everything every time, permits correcting input errors without restarting application
            Validate_form();
            Capacitor_Calculations();

            if (capacitor_specs is not null)
            {
                capacitor_specs.Text = null;
                resistor_specs.Text = null;
            }

            if (ssr_error_flag == 1 | voltage_error_flag == 1 | current_error_flag == 1 | length_error_flag == 1)
            {
                MessageBox.Show("Please correct errors in form.", "Calculation Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            else
            {
                // Values between 0 and 1e-6 are shown in nF, and larger ones reach the uF branch,
                // because the first branch takes everything under 1e-6. For example, 2.5e-6
                // becomes "2.50 uF". Zero, negative and NaN values match neither branch and leave
                // the text empty.
                if (0 < capacitance && capacitance < 0.000001)
                {
                    String s = String.Format("{0:N2}", (capacitance * 1000000000));
                    s += " nF";
                    if (capacitor_specs is not null) { capacitor_specs.Text = s + " (" + capacitor_voltage.ToString() + " V)"; }
                }
                else if (capacitance > 0.0000001)
                {
                    String s = String.Format("{0:N2}", (capacitance * 1000000));
                    s += " uF";
                    if (capacitor_specs is not null) { capacitor_specs.Text = s + " (" + capacitor_voltage.ToString() + " V)"; }
                }
                // Resistor text is written only for index 7; for other entries resistor_specs
                // stays empty after the reset above.
                if (ssr_combobox.SelectedIndex == 7)
                {
                    // Scales the value to Ω, ㏀ or ㏁. With the constant resistance of 1 set in
                    // Capacitor_Calculations, the result is "1 Ω (10 W)".
                    if (resistance >= 0 && resistance < 1000)
                    {
                        String s = System.Convert.ToString(resistance);
                        s += " Ω";
                        resistor_specs.Text = s + " (" + resistor_power.ToString() + " W)";
                    }
                    else if (resistance >= 1000 && resistance < 1000000)
                    {
                        String s = System.Convert.ToString(resistance / 1000);
                        s += " ㏀";
                        resistor_specs.Text = s + " (" + resistor_power.ToString() + " W)";
                    }
                    else if (resistance >= 1000000)
                    {
                        String s = System.Convert.ToString(resistance / 1000000);
                        s += " ㏁";
                        resistor_specs.Text = s + " (" + resistor_power.ToString() + " W)";
                    }
                }
            }
        }

        /// <summary>
        /// Clears old results, then picks the image and result fields for the entry. Index 7 shows
        /// image_rcsnubber with both result fields, and 1 to 5 show image_circuit and hide both.
        /// Every other index, including 0, shows image_capacitor and only the capacitor fields.
        /// Every branch clears ssr_error_flag and its message; Validate_form sets them again if
        /// index 0 is still selected when Calculate is clicked.
        /// </summary>
        private void SSR_combobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // The null checks skip these named elements when they do not yet exist at the time the
            // handler runs.
            if (capacitor_specs is not null)
            {
                capacitor_specs.Text = null;
                resistor_specs.Text = null;
            }

            if (ssr_combobox.SelectedIndex == 7)
            {
                image_capacitor.Visibility = Visibility.Hidden;
                image_circuit.Visibility = Visibility.Hidden;
                image_rcsnubber.Visibility = Visibility.Visible;
                if (capacitor_specs is not null) { capacitor_header.Visibility = Visibility.Visible; capacitor_specs.Visibility = Visibility.Visible; }
                if (resistor_specs is not null) { resistor_header.Visibility = Visibility.Visible; resistor_specs.Visibility = Visibility.Visible; }
                ssr_error.Visibility = Visibility.Hidden;
                ssr_error_flag = 0;
            }
            else if (ssr_combobox.SelectedIndex == 1 |
                ssr_combobox.SelectedIndex == 2 |
                ssr_combobox.SelectedIndex == 3 |
                ssr_combobox.SelectedIndex == 4 |
                ssr_combobox.SelectedIndex == 5)
            {
                image_capacitor.Visibility = Visibility.Hidden;
                image_circuit.Visibility = Visibility.Visible;
                image_rcsnubber.Visibility = Visibility.Hidden;
                if (capacitor_specs is not null) { capacitor_header.Visibility = Visibility.Hidden; capacitor_specs.Visibility = Visibility.Hidden; }
                if (resistor_specs is not null) { resistor_header.Visibility = Visibility.Hidden; resistor_specs.Visibility = Visibility.Hidden; }
                ssr_error.Visibility = Visibility.Hidden;
                ssr_error_flag = 0;
            }
            else
            {
                image_capacitor.Visibility = Visibility.Visible;
                image_circuit.Visibility = Visibility.Hidden;
                image_rcsnubber.Visibility = Visibility.Hidden;
                if (capacitor_specs is not null) { capacitor_header.Visibility = Visibility.Visible; capacitor_specs.Visibility = Visibility.Visible; }
                if (resistor_specs is not null) { resistor_header.Visibility = Visibility.Hidden; resistor_specs.Visibility = Visibility.Hidden; }
                ssr_error.Visibility = Visibility.Hidden;
                ssr_error_flag = 0;
            }

            


            //if textboxes exist, run their validation
            if (voltage_textbox is not null)
            {
                float result = 0;
                float.TryParse(voltage_textbox.Text, out result);
                Validate_voltage(result);
            }
            if (current_textbox is not null)
            {
                float result = 0;
                float.TryParse(current_textbox.Text, out result);
                Validate_current(result);
            }
            if (cable_length_textbox is not null)
            {
                float result = 0;
                float.TryParse(cable_length_textbox.Text, out result);
                Validate_cable_length(result);
            }
        }

        /// <summary>
        /// Starts the link's NavigateUri through the shell, so the system's default handler for
        /// that address opens it. Without UseShellExecute the URI would be started as a program
        /// path. Setting e.Handled marks the navigation as dealt with here.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(((Hyperlink)sender).NavigateUri.ToString()) { UseShellExecute = true });
            e.Handled = true;
        }

        /// <summary>
        /// Hiding introduction is the only effect; no input or result state changes.
        /// </summary>
        private void Start_Click(object sender, RoutedEventArgs e)
        {
            introduction.Visibility = Visibility.Hidden;
        }
    }
}
