namespace Brabenia.Domain.Common
{
    /// <summary>
    ///     Minima informacao para utilizar arquivos fisicos no
    ///     sistema (semantica indicada para imagens) EXE: CKEditor, avatares
    /// </summary>
    public interface IFileValueInfo
    {
        /// <summary>
        /// Size of the file content, held as a long so it can go past the int range.
        /// </summary>
        long ContentLength { get; set; }

        string ContentType { get; set; }

        string FileExtension { get; set; }

        string FileName { get; set; }

        FileParameters Parameters { get; set; }

        /// <summary> valor corrente do parameter, caso esteja informado</summary>
        string StoreName { get; set; }

        string StorePath { get; set; }

        string Value { get; }

        /// <summary> valor corrente do parameter, caso esteja informado</summary>
        string ValueUrl { get; }

        /// <summary>
        /// With replaceExisting set to false, a prefix already present is kept rather than
        /// replaced.
        /// </summary>
        void AddNamePrefix(string prefix, bool replaceExisting = true);

        /// <summary>
        /// Equality and hashing are declared over the concrete FileValueInfo type, not the
        /// interface.
        /// </summary>
        bool Equals(FileValueInfo other);

        bool Equals(FileValueInfo? x, FileValueInfo? y);

        int GetHashCode(FileValueInfo obj);

        /// <summary>
        /// Tests the file against the given tokens.
        /// </summary>
        bool IsOfType(params string[] tokens);

        void Print();

        void RemoveNamePrefix();

        string ToString();
    }
}
