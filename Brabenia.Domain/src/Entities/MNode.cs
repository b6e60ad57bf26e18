using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Brabenia.Domain.Common;
using Brabenia.Domain.Security;
using LazyCache;
using Ardalis.GuardClauses;
using Brabenia.Domain.Common.Extensions;

namespace Brabenia.Domain.Entities
{
    public class MNode : BaseAuditableEntityBrabenia, IAccessControl, IActivable, IManageAttributeFluent
    {
        public virtual ICollection<MAccessEntry> AccessEntries { get; set; } = new List<MAccessEntry>();
        public virtual MAccessControl AccessControl { get; set; }
        public virtual ICollection<MAttribute> Attributes { get; set; } = new List<MAttribute>();
        public string SmartKey { get; set; }
        public int TypeOid { get; set; }
        public string Name { get; set; }
        public int Active { get; set; }
        public int Acid { get; set; }
        public virtual ICollection<MNesting> NestingChildNodes { get; set; } = new List<MNesting>();
        public virtual ICollection<MNesting> NestingParentNodes { get; set; } = new List<MNesting>();
        public virtual ICollection<MNodeTypeRelationship> NodeTypeRelationships { get; set; } = new List<MNodeTypeRelationship>();
        public virtual MType Type { get; set; }

        public MNode()
        { }
        /// <summary>
        /// A random GUID becomes the smart key and the type key in proper-name form becomes the
        /// name.
        /// </summary>
        public MNode(string typeKey) : this(typeKey, Guid.NewGuid().ToString(), typeKey.ToProperName())
        {
                
        }
        public MNode(string typeKey, string smartKey) : this(typeKey, smartKey, typeKey.ToProperName())
        {

        }
        /// <summary>
        /// Builds a new, unsaved MType that holds only the key; its other fields stay at their
        /// defaults.
        /// </summary>
        public MNode(string typeKey, string smartKey, string name) : this(new MType { Key = typeKey }, smartKey, name)
        {

        }
        public MNode(MType type, string smartKey, string name)
        {
            if(type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }
            // A node must have a non-blank name; a null smart key is accepted.
            if(string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("\"name\" cannot be NULL or blank.", nameof(name));
            }

            Type = type;
            Name = name;
            SmartKey = smartKey;
        }
        public T GetAttributeValue<T>(string attributeKey, T defaultValue = default)
        {
            T value = defaultValue;

            // Get the attribute value out of the Database representation and convert to type
            string untyped = GetAttributeValue(attributeKey);

            if (untyped != null)
            {
                // Convert.ChangeType throws when the stored text cannot convert to T, for example
                // "abc" as int, and does not support Nullable<T> targets.
                value = (T)Convert.ChangeType(untyped, typeof(T));
            }
            return value;
        }

        public string GetAttributeValue(string attributeKey, string defaultValue = null)
        {
            // An empty or null collection returns the default without calling GetAttribute, which
            // would throw on null.
            if (Attributes == null || Attributes.Count == 0)
                return defaultValue;

            MAttribute attribute = GetAttribute(attributeKey);

            if (attribute == null)
                return defaultValue;
            else
                return attribute.GetValue<string>(defaultValue);
        }
        /// <summary>
        /// Returns the attribute value indicated by "attributeKey."  If the attribute does not exist, null is returned.
        /// </summary>
        /// <param name="attributeKey">The Attribute to get.</param>
        /// <returns>The attribute with the indicated key, or else null if the attribute does not exist.</returns>
        public MAttribute GetAttribute(string attributeKey)
        {
            if (Attributes == null)
            {
                throw new ArgumentNullException(nameof(Attributes));
            }
            if (string.IsNullOrEmpty(attributeKey))
            {
                throw new ArgumentException("'attributeKey' cannot be null or empty.", "attributeKey");
            }

            // Use of AttributeDefinition is fine since it's defaulted below.
            return Attributes.FirstOrDefault(a => a.AttributeDefinition?.Key == attributeKey);
        }

        /// <summary>
        /// Add an attribute if it doesn't exist already. If it does then overwrite the value.
        /// </summary>
        /// <param name="attributeKey"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public MAttribute AddAttribute(string attributeKey, object value)
        {
            // Handle it if attribute exists
            MAttribute attribute = Attributes.FirstOrDefault(a => a.Key == attributeKey);

            // Create a new attribute if attribute doesn't exist
            if (attribute == null)
            {
                attribute = new MAttribute(attributeKey, value);
                Attributes.Add(attribute);
            }
            else
            {
                attribute.SetValue(value);
            }

            // Return the Attribute (created or updated)
            return attribute;
        }

        public IManageAttributeFluent SetAttribute(string attributeKey, object value)
        {
            AddAttribute(attributeKey, value);
            return this;
        }

        [NotMapped]
        [XmlIgnore]
        [JsonIgnore]
        public bool IsExisting => Oid > 0 || Oid == -100;
    }
}
