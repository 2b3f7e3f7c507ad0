/*
 * Handles keyboard navigation and focus highlighting for a page of sliders and their labels. When
 * a slider has focus, the Left and Right arrow keys move keyboard focus to a neighbouring slider,
 * chosen by that slider's string Tag, and do not change its value. Moving focus raises the focus
 * events, so the slider focus handlers then make the label for the newly focused slider's Tag bold
 * and yellow, and return the label of the slider it left to normal weight and the whitesmoke
 * brush. The same Tag strings ("L1", "H1", "L2", "H2" and "1" to "27") drive all three slider
 * handlers, so a slider with no Tag, a non-string Tag or an unlisted Tag gets no navigation and no
 * highlight. The separate text box handlers give the text box itself the same highlight and select
 * all its text.
 */
namespace 专业数字影院音频处理器.Pages
{
    public partial class EQDraw : System.Windows.Controls.Page, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Runs in the tunnelling preview phase, before the slider's own key handling sees the key.
        /// For Left and Right it looks up the target from the sender's Tag and calls Keyboard.Focus
        /// on it. The sender is cast to Slider and the result is used directly, so the sender must
        /// be a Slider.
        /// </summary>
        private void sliderL_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            System.Windows.Input.Key key = e.Key;
            // Left steps back one place in the numbered run: tags "2" to "27" go to the slider
            // numbered one lower. For example, Tag "5" focuses slider4. The named tags are mapped
            // case by case.
            if (key == System.Windows.Input.Key.Left)
            {
                string str = (sender as System.Windows.Controls.Slider).Tag as string;
                // A null or non-string Tag skips the lookup, but the key is still marked handled
                // below, so Left does nothing on such a slider.
                if (str != null)
                {
                    // Tags with no case here, such as "L1" and "H1", leave focus where it is. The
                    // key is still marked handled, so Left has no effect on those sliders.
                    switch (str)
                    {
                        // From "L2", Left goes to slider27, the last slider in the numbered run.
                        case "L2": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider27); break;
                        // From "H2", Left goes to sliderL1.
                        case "H2": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)sliderL1); break;
                        // From "1", Left leaves the numbered run and goes to sliderH1.
                        case "1": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)sliderH1); break;
                        case "2": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider1); break;
                        case "3": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider2); break;
                        case "4": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider3); break;
                        case "5": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider4); break;
                        case "6": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider5); break;
                        case "7": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider6); break;
                        case "8": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider7); break;
                        case "9": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider8); break;
                        case "10": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider9); break;
                        case "11": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider10); break;
                        case "12": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider11); break;
                        case "13": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider12); break;
                        case "14": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider13); break;
                        case "15": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider14); break;
                        case "16": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider15); break;
                        case "17": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider16); break;
                        case "18": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider17); break;
                        case "19": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider18); break;
                        case "20": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider19); break;
                        case "21": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider20); break;
                        case "22": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider21); break;
                        case "23": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider22); break;
                        case "24": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider23); break;
                        case "25": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider24); break;
                        case "26": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider25); break;
                        case "27": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider26); break;
                    }
                }
                // Marking the preview event handled stops the slider's own Left handling from
                // running, so Left only moves focus and never steps the value. This happens
                // whether or not a case matched.
                e.Handled = true;
            }
            else if (key == System.Windows.Input.Key.Right)
            {
                // The Tag is read the same way as for Left, with the same rule that the sender
                // must be a Slider.
                string str = (sender as System.Windows.Controls.Slider).Tag as string;
                if (str != null)
                {
                    // Right steps forward: tags "1" to "26" go to the slider numbered one higher.
                    // For example, Tag "26" focuses slider27. "L1", "H1", "L2", "H2" and "27" have
                    // their own targets.
                    switch (str)
                    {
                        // From "L1", Right goes to sliderH.
                        case "L1": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)sliderH); break;
                        // From "H1", Right focuses the element H1 itself, not a slider. This is
                        // the same element that the focus handlers highlight for Tag "H1".
                        case "H1": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)H1); break;
                        // From "L2", Right goes to sliderH1, the same target used for Tag "27"
                        // below.
                        case "L2": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)sliderH1); break;
                        // From "H2", Right goes to slider1, the start of the numbered run.
                        case "H2": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider1); break;
                        case "1": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider2); break;
                        case "2": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider3); break;
                        case "3": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider4); break;
                        case "4": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider5); break;
                        case "5": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider6); break;
                        case "6": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider7); break;
                        case "7": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider8); break;
                        case "8": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider9); break;
                        case "9": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider10); break;
                        case "10": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider11); break;
                        case "11": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider12); break;
                        case "12": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider13); break;
                        case "13": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider14); break;
                        case "14": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider15); break;
                        case "15": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider16); break;
                        case "16": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider17); break;
                        case "17": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider18); break;
                        case "18": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider19); break;
                        case "19": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider20); break;
                        case "20": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider21); break;
                        case "21": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider22); break;
                        case "22": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider23); break;
                        case "23": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider24); break;
                        case "24": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider25); break;
                        case "25": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider26); break;
                        case "26": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)slider27); break;
                        // From "27", Right does not stop at the end of the numbered run; it goes
                        // to sliderH1.
                        case "27": System.Windows.Input.Keyboard.Focus((System.Windows.IInputElement)sliderH1); break;
                    }
                }
                // As with Left, the key is consumed even when no case matched, so the slider's own
                // Right handling never runs here.
                e.Handled = true;
            }
            else
            {
                // All other keys, such as Up and Down, are left unhandled and reach the slider's
                // normal key handling.
                e.Handled = false;

            }
        }
        /// <summary>
        /// Runs whenever a slider gains focus, including focus moved by the Keyboard.Focus calls in
        /// sliderL_PreviewKeyDown. "L1", "H1", "L2" and "H2" map to the elements of the same name,
        /// and "1" to "27" map to txt1 to txt27. For example, Tag "12" highlights txt12.
        /// </summary>
        private void sliderL_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // The sender must be a Slider. A null, non-string or unlisted Tag leaves every label
            // unchanged.
            string str = (sender as System.Windows.Controls.Slider).Tag as string;
            if (str != null)
            {
                switch (str)
                {
                    // The highlight is exactly two properties: bold weight and the yellow brush.
                    // sliderL_LostFocus resets the same two properties, so a change to the
                    // highlight here needs a matching change there.
                    case "L1": L1.FontWeight = System.Windows.FontWeights.Bold; L1.Foreground = yellow; break;
                    case "H1": H1.FontWeight = System.Windows.FontWeights.Bold; H1.Foreground = yellow; break;
                    case "L2": L2.FontWeight = System.Windows.FontWeights.Bold; L2.Foreground = yellow; break;
                    case "H2": H2.FontWeight = System.Windows.FontWeights.Bold; H2.Foreground = yellow; break;
                    case "1": txt1.FontWeight = System.Windows.FontWeights.Bold; txt1.Foreground = yellow; break;
                    case "2": txt2.FontWeight = System.Windows.FontWeights.Bold; txt2.Foreground = yellow; break;
                    case "3": txt3.FontWeight = System.Windows.FontWeights.Bold; txt3.Foreground = yellow; break;
                    case "4": txt4.FontWeight = System.Windows.FontWeights.Bold; txt4.Foreground = yellow; break;
                    case "5": txt5.FontWeight = System.Windows.FontWeights.Bold; txt5.Foreground = yellow; break;
                    case "6": txt6.FontWeight = System.Windows.FontWeights.Bold; txt6.Foreground = yellow; break;
                    case "7": txt7.FontWeight = System.Windows.FontWeights.Bold; txt7.Foreground = yellow; break;
                    case "8": txt8.FontWeight = System.Windows.FontWeights.Bold; txt8.Foreground = yellow; break;
                    case "9": txt9.FontWeight = System.Windows.FontWeights.Bold; txt9.Foreground = yellow; break;
                    case "10": txt10.FontWeight = System.Windows.FontWeights.Bold; txt10.Foreground = yellow; break;
                    case "11": txt11.FontWeight = System.Windows.FontWeights.Bold; txt11.Foreground = yellow; break;
                    case "12": txt12.FontWeight = System.Windows.FontWeights.Bold; txt12.Foreground = yellow; break;
                    case "13": txt13.FontWeight = System.Windows.FontWeights.Bold; txt13.Foreground = yellow; break;
                    case "14": txt14.FontWeight = System.Windows.FontWeights.Bold; txt14.Foreground = yellow; break;
                    case "15": txt15.FontWeight = System.Windows.FontWeights.Bold; txt15.Foreground = yellow; break;
                    case "16": txt16.FontWeight = System.Windows.FontWeights.Bold; txt16.Foreground = yellow; break;
                    case "17": txt17.FontWeight = System.Windows.FontWeights.Bold; txt17.Foreground = yellow; break;
                    case "18": txt18.FontWeight = System.Windows.FontWeights.Bold; txt18.Foreground = yellow; break;
                    case "19": txt19.FontWeight = System.Windows.FontWeights.Bold; txt19.Foreground = yellow; break;
                    case "20": txt20.FontWeight = System.Windows.FontWeights.Bold; txt20.Foreground = yellow; break;
                    case "21": txt21.FontWeight = System.Windows.FontWeights.Bold; txt21.Foreground = yellow; break;
                    case "22": txt22.FontWeight = System.Windows.FontWeights.Bold; txt22.Foreground = yellow; break;
                    case "23": txt23.FontWeight = System.Windows.FontWeights.Bold; txt23.Foreground = yellow; break;
                    case "24": txt24.FontWeight = System.Windows.FontWeights.Bold; txt24.Foreground = yellow; break;
                    case "25": txt25.FontWeight = System.Windows.FontWeights.Bold; txt25.Foreground = yellow; break;
                    case "26": txt26.FontWeight = System.Windows.FontWeights.Bold; txt26.Foreground = yellow; break;
                    case "27": txt27.FontWeight = System.Windows.FontWeights.Bold; txt27.Foreground = yellow; break;
                }
            }
            // Left unhandled so the GotFocus event keeps bubbling to ancestors and their handlers.
            e.Handled = false;
        }

        /// <summary>
        /// Mirror of sliderL_GotFocus, with the same Tag-to-label mapping. It restores normal
        /// weight and the whitesmoke brush. When focus moves from one slider to another, the label
        /// of the slider being left is reset while the new one is highlighted.
        /// </summary>
        private void sliderL_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            string str = (sender as System.Windows.Controls.Slider).Tag as string;
            if (str != null)
            {
                switch (str)
                {
                    // Any change to this mapping must also be made in sliderL_GotFocus. Otherwise
                    // a label can stay bold and yellow after its slider loses focus, or never be
                    // highlighted.
                    case "L1": L1.FontWeight = System.Windows.FontWeights.Normal; L1.Foreground = whitesmoke; break;
                    case "H1": H1.FontWeight = System.Windows.FontWeights.Normal; H1.Foreground = whitesmoke; break;
                    case "L2": L2.FontWeight = System.Windows.FontWeights.Normal; L2.Foreground = whitesmoke; break;
                    case "H2": H2.FontWeight = System.Windows.FontWeights.Normal; H2.Foreground = whitesmoke; break;
                    case "1": txt1.FontWeight = System.Windows.FontWeights.Normal; txt1.Foreground = whitesmoke; break;
                    case "2": txt2.FontWeight = System.Windows.FontWeights.Normal; txt2.Foreground = whitesmoke; break;
                    case "3": txt3.FontWeight = System.Windows.FontWeights.Normal; txt3.Foreground = whitesmoke; break;
                    case "4": txt4.FontWeight = System.Windows.FontWeights.Normal; txt4.Foreground = whitesmoke; break;
                    case "5": txt5.FontWeight = System.Windows.FontWeights.Normal; txt5.Foreground = whitesmoke; break;
                    case "6": txt6.FontWeight = System.Windows.FontWeights.Normal; txt6.Foreground = whitesmoke; break;
                    case "7": txt7.FontWeight = System.Windows.FontWeights.Normal; txt7.Foreground = whitesmoke; break;
                    case "8": txt8.FontWeight = System.Windows.FontWeights.Normal; txt8.Foreground = whitesmoke; break;
                    case "9": txt9.FontWeight = System.Windows.FontWeights.Normal; txt9.Foreground = whitesmoke; break;
                    case "10": txt10.FontWeight = System.Windows.FontWeights.Normal; txt10.Foreground = whitesmoke; break;
                    case "11": txt11.FontWeight = System.Windows.FontWeights.Normal; txt11.Foreground = whitesmoke; break;
                    case "12": txt12.FontWeight = System.Windows.FontWeights.Normal; txt12.Foreground = whitesmoke; break;
                    case "13": txt13.FontWeight = System.Windows.FontWeights.Normal; txt13.Foreground = whitesmoke; break;
                    case "14": txt14.FontWeight = System.Windows.FontWeights.Normal; txt14.Foreground = whitesmoke; break;
                    case "15": txt15.FontWeight = System.Windows.FontWeights.Normal; txt15.Foreground = whitesmoke; break;
                    case "16": txt16.FontWeight = System.Windows.FontWeights.Normal; txt16.Foreground = whitesmoke; break;
                    case "17": txt17.FontWeight = System.Windows.FontWeights.Normal; txt17.Foreground = whitesmoke; break;
                    case "18": txt18.FontWeight = System.Windows.FontWeights.Normal; txt18.Foreground = whitesmoke; break;
                    case "19": txt19.FontWeight = System.Windows.FontWeights.Normal; txt19.Foreground = whitesmoke; break;
                    case "20": txt20.FontWeight = System.Windows.FontWeights.Normal; txt20.Foreground = whitesmoke; break;
                    case "21": txt21.FontWeight = System.Windows.FontWeights.Normal; txt21.Foreground = whitesmoke; break;
                    case "22": txt22.FontWeight = System.Windows.FontWeights.Normal; txt22.Foreground = whitesmoke; break;
                    case "23": txt23.FontWeight = System.Windows.FontWeights.Normal; txt23.Foreground = whitesmoke; break;
                    case "24": txt24.FontWeight = System.Windows.FontWeights.Normal; txt24.Foreground = whitesmoke; break;
                    case "25": txt25.FontWeight = System.Windows.FontWeights.Normal; txt25.Foreground = whitesmoke; break;
                    case "26": txt26.FontWeight = System.Windows.FontWeights.Normal; txt26.Foreground = whitesmoke; break;
                    case "27": txt27.FontWeight = System.Windows.FontWeights.Normal; txt27.Foreground = whitesmoke; break;
                }
            }
            // Left unhandled for the same reason as in sliderL_GotFocus, so outer listeners still
            // see the event.
            e.Handled = false;
        }

        /// <summary>
        /// Highlights the focused text box itself, using the same bold weight and yellow brush that
        /// the slider handlers use for labels. It then selects all the text, so typing replaces the
        /// whole entry. The sender must be a TextBox, because each cast is used without a null
        /// check.
        /// </summary>
        private void L1_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            (sender as System.Windows.Controls.TextBox).FontWeight = System.Windows.FontWeights.Bold;
            (sender as System.Windows.Controls.TextBox).Foreground = yellow;
            (sender as System.Windows.Controls.TextBox).SelectAll();
            // Not marked handled, so GotFocus still bubbles to ancestors.
            e.Handled = false;
        }

        /// <summary>
        /// Restores normal weight and the whitesmoke brush, matching sliderL_LostFocus. It also
        /// calls SelectAll, so the text box is left with its whole text selected when focus goes
        /// elsewhere.
        /// </summary>
        private void L1_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            (sender as System.Windows.Controls.TextBox).FontWeight = System.Windows.FontWeights.Normal;
            (sender as System.Windows.Controls.TextBox).Foreground = whitesmoke;
            (sender as System.Windows.Controls.TextBox).SelectAll();
            e.Handled = false;
        }

        /// <summary>
        /// Applies the same highlight and full selection as L1_GotFocus, but on a left mouse press
        /// instead of a focus change.
        /// </summary>
        private void L1_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            (sender as System.Windows.Controls.TextBox).FontWeight = System.Windows.FontWeights.Bold;
            (sender as System.Windows.Controls.TextBox).Foreground = yellow;
            (sender as System.Windows.Controls.TextBox).SelectAll();
            // Left unhandled, so the text box's own mouse handling and any outer listeners still
            // receive the press.
            e.Handled = false;
        }
    }
}
