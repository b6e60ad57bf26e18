using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Brabenia.Domain.Common.Extensions;
using Microsoft.AspNetCore.StaticFiles;

namespace Brabenia.Domain.Common
{
    /// <summary>
    /// One file of a FileValueManager, written as a &lt;file&gt; element inside
    /// &lt;valueinfo&gt;&lt;files&gt;: the name the user sees (FileName) and where the content is kept
    /// (StorePath and StoreName).
    /// </summary>
    [XmlRoot(_coXmlTagNameFile)]
    [DebuggerDisplay("{FileName} -> {StoreName}")]
    public class FileValueInfo : IFileValueInfo, IEquatable<FileValueInfo>, IEqualityComparer<FileValueInfo>
    {
        private const string _coXmlTagNameFile = "file";

        /// <summary>
        /// Content type used when the extension is unknown.
        /// </summary>
        private const string _coDefaultContentType = "application/octet-stream";

        private static readonly FileExtensionContentTypeProvider _contentTypeProvider = new FileExtensionContentTypeProvider();

        private string _storePath = string.Empty;

        #region [:: Constructores ::]

        public FileValueInfo()
        {
        }

        /// <summary>
        /// Describes a new file: the content type is taken from the file name when none is given,
        /// and the store name is a new unique name with the file's extension, led by
        /// storeNamePrefix when one is given.
        /// </summary>
        public FileValueInfo(string fileName, long contentLength, string contentType = null, string storeNamePrefix = null)
        {
            if (fileName == null) throw new ArgumentNullException(nameof(fileName));

            FileName = Path.GetFileName(fileName);
            ContentLength = contentLength;
            FileExtension = Path.GetExtension(FileName).ToLowerInvariant();
            ContentType = contentType ?? GetContentType(FileName);
            StoreName = Guid.NewGuid().ToString("N") + FileExtension;

            if (storeNamePrefix.IsUseful())
                AddNamePrefix(storeNamePrefix);
        }

        #endregion

        #region [:: Propiedades ::]

        [XmlAttribute("filename")]
        public string FileName { get; set; }

        [XmlAttribute("contentlength")]
        public long ContentLength { get; set; }

        [XmlAttribute("contenttype")]
        public string ContentType { get; set; }

        /// <summary>
        /// Extension with its leading dot, in lower case (".pdf").
        /// </summary>
        [XmlAttribute("extension")]
        public string FileExtension { get; set; }

        [XmlAttribute("storename")]
        public string StoreName { get; set; }

        /// <summary>
        /// Folder of the stored content; never null, so it can always be combined with StoreName.
        /// </summary>
        [XmlAttribute("storepath")]
        public string StorePath
        {
            get => _storePath ?? string.Empty;
            set => _storePath = value;
        }

        /// <summary>
        /// Prefix currently leading StoreName, kept so it can be replaced or removed.
        /// </summary>
        [XmlAttribute("nameprefix")]
        public string NamePrefix { get; set; }

        [XmlArray("parameters")]
        [XmlArrayItem("parameter")]
        public FileParameters Parameters { get; set; }

        /// <summary>
        /// Location of the stored content: StorePath and StoreName combined.
        /// </summary>
        [XmlIgnore]
        public string Value => Path.Combine(StorePath, StoreName ?? string.Empty);

        /// <summary>
        /// Location of the stored content as a relative URL: '/' separators, each segment escaped.
        /// </summary>
        [XmlIgnore]
        public string ValueUrl
        {
            get
            {
                var segments = Value.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
                return string.Join("/", segments.Select(Uri.EscapeDataString));
            }
        }

        /// <summary>
        /// Compares files by all their describing properties: names and path ignoring case, length
        /// and content type.
        /// </summary>
        public static IEqualityComparer<FileValueInfo> ComparerByProperties { get; } = new PropertiesComparer();

        #endregion

        #region [:: Métodos estaticos ::]

        /// <summary>
        /// MIME type of a file from its extension ("a.pdf" gives "application/pdf");
        /// "application/octet-stream" when the extension is missing or unknown.
        /// </summary>
        public static string GetContentType(string fileName)
        {
            if (!fileName.IsUseful()) return _coDefaultContentType;
            return _contentTypeProvider.TryGetContentType(fileName, out var contentType)
                ? contentType
                : _coDefaultContentType;
        }

        /// <summary>
        /// Describes a file already on disk: it is stored where it is, under its own name, so the
        /// same file always gives an equal entry.
        /// </summary>
        public static FileValueInfo Create(FileInfo fileInfo)
        {
            if (fileInfo == null) throw new ArgumentNullException(nameof(fileInfo));

            return new FileValueInfo
            {
                FileName = fileInfo.Name,
                ContentLength = fileInfo.Exists ? fileInfo.Length : 0,
                FileExtension = fileInfo.Extension.ToLowerInvariant(),
                ContentType = GetContentType(fileInfo.Name),
                StoreName = fileInfo.Name,
                StorePath = fileInfo.DirectoryName
            };
        }

        #endregion

        #region [:: Métodos ::]

        /// <summary>
        /// Puts prefix in front of StoreName. An existing prefix is replaced, or kept when
        /// replaceExisting is false.
        /// </summary>
        public void AddNamePrefix(string prefix, bool replaceExisting = true)
        {
            if (!prefix.IsUseful()) return;
            if (NamePrefix.IsUseful())
            {
                if (!replaceExisting) return;
                RemoveNamePrefix();
            }

            NamePrefix = prefix;
            StoreName = prefix + StoreName;
        }

        public void RemoveNamePrefix()
        {
            if (NamePrefix.IsUseful() && StoreName != null && StoreName.StartsWith(NamePrefix, StringComparison.Ordinal))
                StoreName = StoreName.Substring(NamePrefix.Length);

            NamePrefix = null;
        }

        /// <summary>
        /// True when any token names the file's extension (".pdf" or "pdf"), its content type
        /// ("application/pdf") or the major part of it ("image" or "image/*"); ignoring case.
        /// </summary>
        public bool IsOfType(params string[] tokens)
        {
            if (tokens == null) return false;

            var extension = (FileExtension.IsUseful() ? FileExtension : Path.GetExtension(FileName ?? string.Empty)).TrimStart('.');
            var contentType = ContentType ?? string.Empty;
            var majorType = contentType.Split('/')[0];

            return tokens.Where(t => t.IsUseful()).Select(t => t.Trim()).Any(token =>
                token.TrimStart('.').Equals(extension, StringComparison.OrdinalIgnoreCase) && extension.Length > 0
                || token.Equals(contentType, StringComparison.OrdinalIgnoreCase) && contentType.Length > 0
                || token.TrimEnd('*').TrimEnd('/').Equals(majorType, StringComparison.OrdinalIgnoreCase) && majorType.Length > 0);
        }

        public void Print()
        {
            Trace.WriteLine(ToString());
        }

        public override string ToString()
        {
            return $"{FileName} ({ContentLength} bytes, {ContentType}) -> {Value}";
        }

        #endregion

        #region [:: Igualdad ::]

        /// <summary>
        /// Two entries are the same file when they point at the same stored content: StorePath and
        /// StoreName equal, ignoring case.
        /// </summary>
        public bool Equals(FileValueInfo other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return string.Equals(StorePath, other.StorePath, StringComparison.OrdinalIgnoreCase)
                && string.Equals(StoreName, other.StoreName, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as FileValueInfo);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(
                StringComparer.OrdinalIgnoreCase.GetHashCode(StorePath),
                StringComparer.OrdinalIgnoreCase.GetHashCode(StoreName ?? string.Empty));
        }

        /// <summary>
        /// Comparison by properties, the same as ComparerByProperties.
        /// </summary>
        public bool Equals(FileValueInfo x, FileValueInfo y)
        {
            return ComparerByProperties.Equals(x, y);
        }

        public int GetHashCode(FileValueInfo obj)
        {
            return ComparerByProperties.GetHashCode(obj);
        }

        private sealed class PropertiesComparer : IEqualityComparer<FileValueInfo>
        {
            public bool Equals(FileValueInfo x, FileValueInfo y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (x is null || y is null) return false;
                return string.Equals(x.FileName, y.FileName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(x.StoreName, y.StoreName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(x.StorePath, y.StorePath, StringComparison.OrdinalIgnoreCase)
                    && x.ContentLength == y.ContentLength
                    && string.Equals(x.ContentType, y.ContentType, StringComparison.OrdinalIgnoreCase);
            }

            public int GetHashCode(FileValueInfo obj)
            {
                if (obj is null) return 0;
                return HashCode.Combine(
                    StringComparer.OrdinalIgnoreCase.GetHashCode(obj.FileName ?? string.Empty),
                    StringComparer.OrdinalIgnoreCase.GetHashCode(obj.StoreName ?? string.Empty),
                    StringComparer.OrdinalIgnoreCase.GetHashCode(obj.StorePath),
                    obj.ContentLength,
                    StringComparer.OrdinalIgnoreCase.GetHashCode(obj.ContentType ?? string.Empty));
            }
        }

        #endregion
    }
}
