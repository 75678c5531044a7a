/*
 * Holds one validation result: a message, a severity, an HTML tooltip built from both, and the
 * optional editor and prompt label it refers to. Constructors taking a message build the tooltip
 * once through FormatToolTip. The nested Severities class repeats the Data.Validation.Severity
 * values.
 */
using Infragistics.Win.Misc;
using ValraLin.Data;
using System;
using System.Net;
using System.Windows.Forms;

namespace ValraLin.Validation
{
    public class ValidationItem
    {
        public ValidationItem()
        {
            Message = String.Empty;
            Tooltip = String.Empty;
            // A parameterless item starts with an empty message and tooltip.
            Severity = ValidationSeverity.Warning;
            Editor = null;
            Prompt = null;
        }

        /// <summary>An error with the message.</summary>
        public ValidationItem(string message) : this(message, Data.Validation.Severity.Error)
        {
        }

        public ValidationItem(string message, int severity)
        {
            Message = message;
            // The tooltip is fixed here; later changes to Message or Severity leave Tooltip
            // unchanged.
            Tooltip = FormatToolTip(severity, message);
            Severity = severity;
            Editor = null;
            Prompt = null;
        }

        public ValidationItem(string message, int severity, Control editor, UltraLabel prompt)
        {
            Message = message;
            Tooltip = FormatToolTip(severity, message);
            Severity = severity;
            Editor = editor;
            Prompt = prompt;
        }

        public string Message { get; set; }
        public string Tooltip { get; set; }
        public int Severity { get; set; }
        public Control Editor { get; set; }
        public UltraLabel Prompt { get; set; }

        /// <summary>The severities of Data.Validation.Severity, as ErrorDialog names them.</summary>
        public static class Severities
        {
            public const int Error = Data.Validation.Severity.Error;
            public const int Warning = Data.Validation.Severity.Warning;
        }

        /// <summary>
        /// Produces markup with a bold underlined heading naming the severity and the message below
        /// it; the message is HTML-encoded, so "a&lt;b" appears as "a&amp;lt;b" rather than as a
        /// tag.
        /// </summary>
        public static string FormatToolTip(int severity, string message)
        {
            return "<error>" +
                   "<span style=\"font-weight:bold; text-decoration:underline;\">Validation " +
                   Data.Validation.Severity.ToString(severity) + "!<br/>" +
                   "</span>" +
                   "<span style=\"font-weight:normal; text-decoration:none;\">" +
                   WebUtility.HtmlEncode(message) +
                   "</span>" +
                   "<br/>" +
                   "</error>";
        }
    }
}
