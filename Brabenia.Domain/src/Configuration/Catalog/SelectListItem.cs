namespace Brabenia.Domain.Configuration.Catalog
{
    /// <summary>
    /// Represents an item of a 'select' list, optionally belonging to a <see cref="SelectListGroup"/>.
    /// </summary>
    /// <remarks>
    /// This type is used to populate the rendered 'select' element with 'option' and 'optgroup' elements.
    /// </remarks>
    public class SelectListItem
    {

        /// <summary>
        /// Gets or sets a value that indicates whether this <see cref="SelectListItem"/> is disabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this item is disabled; <c>false</c> otherwise. The default is
        /// <c>false</c>.
        /// </value>
        /// <remarks>
        /// This property should be set to <c>false</c> for items that are selectable.
        /// </remarks>
        public bool Disabled { get; set; }

        /// <summary>
        /// Gets or sets the group the item belongs to.
        /// </summary>
        /// <value>
        /// The <see cref="SelectListGroup"/> the item belongs to..
        /// </value>
        public SelectListGroup? Group { get; set; }

        /// <summary>
        /// Gets or sets a value that indicates whether this <see cref="SelectListItem"/> is selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if this item is the initially selected item in the rendered 'select' element or
        /// if the item's value was posted back to the server; <c>false</c> otherwise.
        /// </value>
        public bool Selected { get; set; }

        /// <summary>
        /// Gets or sets the text to display for this <see cref="SelectListItem"/>.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the value of this <see cref="SelectListItem"/>.
        /// </summary>
        public string? Value { get; set; }
    }
}
