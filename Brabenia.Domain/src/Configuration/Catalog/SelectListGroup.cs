namespace Brabenia.Domain.Configuration.Catalog
{
    /// <summary>
    /// Represents the group that a <see cref="SelectListItem"/> belongs to.
    /// </summary>
    /// <remarks>
    /// This type is used to populate the rendered 'select' element with 'optgroup' elements.
    /// </remarks>
    public class SelectListGroup
    {

        /// <summary>
        /// Gets or sets a value that indicates whether this <see cref="SelectListGroup"/> is disabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if the 'optgroup' element in the rendered 'select' element
        /// should be disabled; <c>false</c> otherwise. The default is <c>false</c>.
        /// </value>
        /// <remarks>
        /// This property should be set to <c>false</c> for groups that have selectable items.
        /// </remarks>
        public bool Disabled { get; set; }

        /// <summary>
        /// Gets or sets the name of this <see cref="SelectListGroup"/>.
        /// </summary>
        /// <value>
        /// The name of this <see cref="SelectListGroup"/>, or <see langword="null"/>
        /// if the group name is unspecified.
        /// </value>
        public string? Name { get; set; }
    }
}
