/*
 * Plain data node for a tree view: id, text, link URL, an image URL or sprite CSS classes, an
 * untyped Items list, and flags for expanded, checked, selected, enabled, encoded and
 * has-children.
 */
using System.Collections.Generic;

namespace Brabenia.Domain.Entities.Tree
{
    public class MTreeNode
    {
        public List<object> Items { get; set; }
        public string Id { get; set; }
        public bool Expanded { get; set; }
        public bool HasChildren { get; set; }
        public bool Checked { get; set; }
        public bool Encoded { get; set; }
        public string ImageUrl { get; set; }
        public string SpriteCssClasses { get; set; }
        public string Text { get; set; }
        public bool Selected { get; set; }
        public bool Enabled { get; set; }
        public string Url { get; set; }
    }
}
