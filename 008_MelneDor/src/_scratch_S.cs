// SCRATCH: S, deleted at merge
using System;
using MelneDor.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Component;

namespace MelneDor.Interfaces
{
    // C's control-type dialogs, as StatusTransitionDialog.8 opens them.
    public class ButtonActionDialog : ExDialog
    {
        public ButtonActionDialog(ControlType model, GeneralProcess flag) => throw new NotImplementedException();
    }

    public class SequenceControlDialog : ExDialog
    {
        public SequenceControlDialog(ControlType model, GeneralProcess flag) => throw new NotImplementedException();
    }
}
