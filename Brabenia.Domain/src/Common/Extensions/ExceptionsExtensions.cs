using Brabenia.Domain.Enums;

namespace Brabenia.Domain.Common.Extensions;

/// <summary>
///     A class with some extensions for exceptions.
/// </summary>
public static class ExceptionsExtensions
{
    /// <summary>Gets the message tree.</summary>
    /// <param name="ex">The exception.</param>
    /// <param name="asProtectedXml">if set to <c>true</c> [as protected XML].</param>
    /// <param name="format">The format.</param>
    /// <returns>The message tree.</returns>
    public static string GetTreeMessage(
        this Exception ex,
        bool asProtectedXml = false,
        MessageFormat format = MessageFormat.PlainText)
    {
        // Plain text and any unrecognised format both separate entries with a newline; HTML uses a
        // line break tag so the tree renders line by line.
        string separator;
        switch (format)
        {
            case MessageFormat.PlainText:
                separator = Environment.NewLine;
                break;
            case MessageFormat.Html:
                separator = "<br/>";
                break;
            default:
                goto case MessageFormat.PlainText;
        }

        var message = string.Empty;
        var index = 0;
        var exRecursive = ex;
        // Walks the InnerException chain from the outer exception, numbering each entry; "[{0,2}]"
        // pads the index to two characters, so entry 3 prints as "[ 3]".
        do
        {
            message += string.Format("[{0,2}].- {1}::{2}{3}", index, exRecursive.GetType().Name, exRecursive.Message,
                separator);
            // An AggregateException stops the chain walk because its children are listed
            // separately below; following only its first inner exception would drop the others.
            if (exRecursive is AggregateException)
                exRecursive = null;
            else
                exRecursive = exRecursive.InnerException;
            index++;
        } while (exRecursive != null);

        // Only a top-level AggregateException has its children listed, one level deep, with
        // numbering continuing from the chain; an aggregate found deeper in the chain stops the
        // walk and its children are not shown.
        if (ex is AggregateException exAggregate)
            foreach (var exSub in exAggregate.InnerExceptions)
            {
                exRecursive = exSub;
                message += string.Format("[{0,2}].- {1}::{2}{3}", index, exRecursive.GetType().Name,
                    exRecursive.Message, separator);
                index++;
            }

        // The leading separator starts the tree on its own line when the result is appended after
        // other text.
        message = separator + message;
        if (asProtectedXml)
        {
            // The CDATA wrapper keeps angle brackets in exception messages from breaking
            // surrounding XML, but a message that itself contains "]]>" would still end the
            // section early.
            var tagName = "exceptionTreeMessage";
            message = GetProtectedXmlCDATAMessage(message, tagName);
        }

        return message;
    }

    /// <summary>
    ///     Hides any XML that may be in the message inside within CDATA tags to prevent errors when generating XML.
    /// </summary>
    /// <param name="message">The message which should be hidden.</param>
    /// <param name="tagName">Name of the CDATA tag.</param>
    /// <returns>The same message but with the delimiters to hide those CDATA tags.</returns>
    private static string GetProtectedXmlCDATAMessage(string message, string tagName)
    {
        return string.Format("<{0}><![CDATA[{1}]]></{0}>", tagName, message);
    }
}
