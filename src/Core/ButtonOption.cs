/*
 * Pairs a button label, which defaults to "Ok", with an optional action.
 */
using System;

namespace DraraRel.Core
{
    public class ButtonOption
    {
        public string ButtonText { get; set; }
        public Action ButtonAction { get; set; }
        public ButtonOption(string btnMsg = "Ok")
        {
            ButtonText = btnMsg;
        }
    }
}
