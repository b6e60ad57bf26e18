/*
 * Holds one file entry: identity, name, extension, size, MIME type and storage location.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brabenia.Domain.Entities;

public class mp_GetNodeFilesResult
{
    public int? Oid { get; set; }
    public string Key { get; set; }
    public string Name { get; set; }
    public string Extension { get; set; }
    public int? ContentLength { get; set; }
    public string MimeType { get; set; }
    public string StorePath { get; set; }
    public string StoreName { get; set; }
    /// <summary>
    /// Unlike Oid and ContentLength, Index is non-nullable and reads 0 when unset.
    /// </summary>
    public int Index { get; set; }
}
