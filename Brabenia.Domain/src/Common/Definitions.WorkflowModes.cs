/*
 * Declares two enumerations nested in the partial Definitions class: how to compare positions in a
 * workflow, and how a workflow start handles entities.
 */
using System;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common
{
    public partial class Definitions
    {
        [Serializable]
        public enum WorkflowPositionComparer
        {
            /// <summary>
            /// A bare XmlEnum writes each member's own name as its XML text, so renaming a member
            /// changes the serialized value.
            /// </summary>
            [XmlEnum]
            InOrAfter,
            [XmlEnum]
            InOrBefore,
            [XmlEnum]
            After,
            [XmlEnum]
            Before,
            [XmlEnum]
            In,
            [XmlEnum]
            NotIn,
            [XmlEnum]
            Any,
            [XmlEnum]
            AtBeginning,
            [XmlEnum]
            AtEnd
        }

        public enum WorkflowStartEntityMode
        {
            [XmlEnum]
            Multiple,
            [XmlEnum]
            Singleton,
            [XmlEnum]
            MultipleAndRemoveOriginQueue
        }
    }
}
