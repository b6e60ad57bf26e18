/*
 * Nested enums for an active-state filter with a combined option and for logical and comparison
 * operators.
 */
using System;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common
{
    [Serializable()]
    public partial class Definitions
    {
        /// <summary>
        /// No member is zero, so a field of this type that is never set holds 0, which matches none
        /// of the named states.
        /// </summary>
        public enum ActiveThreeState : int
        {
            Inactive = -1,
            Active = +1,
            Both = +2
        }

        public enum AggregatorOperator
        {
            /// <summary>
            /// XmlSerializer reads and writes these short tokens, such as gteq, in place of the
            /// member names.
            /// </summary>
            [XmlEnum("and")]
            And,
            [XmlEnum("or")]
            Or,
            [XmlEnum("eq")]
            Equal,
            [XmlEnum("noteq")]
            NotEqual,
            [XmlEnum("gt")]
            GreaterThan,
            [XmlEnum("gteq")]
            GreaterThanOrEqual,
            [XmlEnum("lt")]
            LowerThan,
            [XmlEnum("lteq")]
            LowerThanOrEqual,
        }
    }
}
