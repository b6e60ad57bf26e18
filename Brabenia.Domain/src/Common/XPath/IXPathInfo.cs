namespace Brabenia.Domain.Common.XPath
{
    /// <summary>
    /// An XPath expression together with its direction, kind and predirective.
    /// </summary>
    public interface IXPathInfo
    {
        string Direction { get; }

        string Kind { get; }

        XPathPredirective Predirective { get; set; }

        /// <summary> Expressao XPath apontando para origem de dados: pasta ou arquivo. Por exemplo: <![CDATA[ //Section[@name=?]/Contents//*[@name=??]/*]]></summary>
        string XPath { get; }

        /// <summary>
        /// 	Valor original das Xpath processadas, quando nao há contexto
        ///     por exemplo, o valor strdoc.xpath seria usado para integracoes de dados
        /// </summary>
        string XPathRaw { get; }

        /// <summary>
        /// Returns a copy so callers can change it without affecting the original.
        /// </summary>
        object Clone();
    }
}
