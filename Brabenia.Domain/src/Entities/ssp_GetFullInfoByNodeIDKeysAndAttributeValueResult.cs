/*
 * Same column set as the key-based full-info row, for the lookup that also takes a node id:
 * nesting definition data, type, node, parent and attribute keys and ids, and the value.
 */
using System;

namespace Brabenia.Domain.Entities
{
    public class ssp_GetFullInfoByNodeIDKeysAndAttributeValueResult
    {
        public int NestingDefOid {get; set;}
        public int IsPrimary {get; set;}
        public int MaxInstances {get; set;}
        public int NumSpawn {get; set;}
        public Nullable<int> NestingOid {get; set;}
        public string TypeKey {get; set;}
        public Nullable<int> NodeOid {get; set;}
        public string TypeParentKey {get; set;}
        public Nullable<int> NodeParentOid {get; set;}
        public string AttributeKey {get; set;}
        public Nullable<int> AttributeOid {get; set;}
        public string Value {get; set;}

        public ssp_GetFullInfoByNodeIDKeysAndAttributeValueResult()
        {
        }
    }
}
