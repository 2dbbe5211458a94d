/*
 * Declares the warning template client and a helper that shows a template in the matching message
 * box and turns the user's reply into a bool.
 */
using System.Windows.Forms;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.Enums;
using Zentalia.Component;
using RestSharp;
using MelneDor.Domain.ListModels;

namespace MelneDor.Logics
{
    public class WarningMessageTemplateAPI : BaseAPILogic<WarningMessageTemplate, WarningMessageTemplateAPI>
    {
    }

    public static class WarningMessageHelper
    {
        public static string PREVIEW_PREFIX
        {
            // The getter returns the same fixed string literal on every read.
            get { return "ពិនិត្យមើល"; }
        }

        public static bool ShowWarningMessage(this WarningMessageTemplate template, string titlePrefix = "")
        {
            // A prefix is wrapped around the title, e.g. prefix "A" and title "T" give "[A] - T";
            // a null or empty prefix leaves the title as it is.
            string title = string.IsNullOrEmpty(titlePrefix) ? template.Title : "[" + titlePrefix + "] - " + template.Title;
            string body = template.Body;
            switch (template.Type)
            {
                case WarningMessageType.Error:
                    MsgBox.ShowError(body, title);
                    break;
                case WarningMessageType.Information:
                    return MsgBox.ShowInformation(body, title) == DialogResult.OK;
                case WarningMessageType.Question:
                    return MsgBox.ShowQuestion(body, title, false) == DialogResult.Yes;
                case WarningMessageType.Warning:
                    return MsgBox.ShowWarning(body, title, null) == DialogResult.OK;
            }
            // This line is reached by Error and by any type not listed; an unlisted type shows no
            // box at all. Information and Warning return true only on OK, and Question only on
            // Yes.
            return false;
        }
    }
}
