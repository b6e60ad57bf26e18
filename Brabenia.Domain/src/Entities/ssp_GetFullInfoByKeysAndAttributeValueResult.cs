/*
 * Result row joining a nesting definition's primary flag, maximum instances and spawn count with
 * the type, node, parent, attribute and value matched.
 */
using System;

namespace Brabenia.Domain.Entities
{
    public class ssp_GetFullInfoByKeysAndAttributeValueResult
    {
        public int NestingDefOid {get; set;}
        public int IsPrimary {get; set;}
        public int MaxInstances {get; set;}
        public int NumSpawn {get; set;}
        /// <summary>
        /// Nullable ids let a row carry a nesting definition even when no nesting, node, parent
        /// node or attribute matches.
        /// </summary>
        public Nullable<int> NestingOid {get; set;}
        public string TypeKey {get; set;}
        public Nullable<int> NodeOid {get; set;}
        public string TypeParentKey {get; set;}
        public Nullable<int> NodeParentOid {get; set;}
        public string AttributeKey {get; set;}
        public Nullable<int> AttributeOid {get; set;}
        public string Value {get; set;}

        public ssp_GetFullInfoByKeysAndAttributeValueResult()
        {
        }
    }
}
