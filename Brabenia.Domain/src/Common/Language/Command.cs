using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    /// <summary>
    /// Represent a Brabenia SQL Command to exec.
    /// Brabenia Command Mode is a SQL Server like command, executed as defined into the configuration file.
    /// </summary>
    [XmlRoot("command")]
    public class Command : Parameter
    {
    }
}
