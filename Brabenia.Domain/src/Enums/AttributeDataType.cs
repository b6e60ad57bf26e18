using System;
using System.Xml.Serialization;

namespace Brabenia.Domain.Enums
{
    /// <summary>
    /// Enumeración de Tipos de Dato de Atributo
    /// </summary>
    [Serializable]
    public enum AttributeDataType
    {
        /// <summary>
        /// Tipo de dato Texto
        /// </summary>
        [XmlEnum]
        Text = 0,
        /// <summary>
        /// Tipo de dato Entero
        /// </summary>
        [XmlEnum]
        Integer = 1,
        /// <summary>
        /// Tipo de dato Moneda
        /// </summary>
        [XmlEnum]
        Money = 2,
        /// <summary>
        /// Tipo de dato Numérico
        /// </summary>
        [XmlEnum]
        Numeric = 3,
        /// <summary>
        /// Tipo de dato Booleano
        /// </summary>
        [XmlEnum]
        Boolean = 4,
        /// <summary>
        /// Tipo de dato Porcentaje
        /// </summary>
        [XmlEnum]
        Percentage = 5,
        /// <summary>
        /// Tipo de dato Fecha y Hora
        /// </summary>
        [XmlEnum]
        DateTime = 6,
        /// <summary>
        /// Tipo de dato Fecha
        /// </summary>
        [XmlEnum]
        Date = 7,
        /// <summary>
        /// Tipo de dato Hora
        /// </summary>
        [XmlEnum]
        Time = 8,
        /// <summary>
        /// Tipo de dato Archivo
        /// </summary>
        [XmlEnum]
        File = 9,
        /// <summary>
        /// Tipo de dato Imágen
        /// </summary>
        [XmlEnum]
        Image = 10,
        /// <summary>
        /// Tipo de dato Texto Largo
        /// </summary>
        [XmlEnum]
        LargeText = 11,
        /// <summary>
        /// Tipo de dato Correo Electrónico
        /// </summary>
        [XmlEnum]
        Email = 12,
        /// <summary>
        /// Tipo de dato url
        /// </summary>
        [XmlEnum]
        Url = 13,
        /// <summary>
        /// Tipo de dato Rango
        /// </summary>
        [XmlEnum]
        Range = 14,
        /// <summary>
        /// Tipo de dato HTML
        /// </summary>
        [XmlEnum]
        Html = 15,
        /// <summary>
        /// Tipo de dato código
        /// </summary>
        [XmlEnum]
        CustomCode = 16,
        /// <summary>
        /// Tipo de dato XML
        /// </summary>
        [XmlEnum]
        Xml = 17

    }
}
