/*
 * Keeps a list of FileValueInfo entries that round-trips through XML, so a set of files can be
 * stored as one string value. The static GetSingleFileInfoValue overloads build a one-entry
 * manager and return its XML, and GetItem and TryGetItem parse such XML back into a manager. The
 * Add overloads taking a FileInfo or another manager skip entries already present by
 * ComparerByProperties, while Add(FileValueInfo), Add(name, length) and the + operator append
 * without checking. Through IConvertible the manager converts to its file count, to a yes/no flag
 * or to itself.
 */
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common
{
    /// <summary>
    /// The root element name comes from the same constant, so the XML is a valueinfo element
    /// holding a files element, which holds one file element per entry.
    /// </summary>
    [XmlRoot(ElementName = _coXmlTagNameValueInfo)]
    [DebuggerDisplay("Files={Files.Count}")]
    public class FileValueManager : IConvertible
    {
        /// <summary>
        /// Nombre del elemento contenedor en el xml
        /// </summary>
        private const string _coXmlTagNameValueInfo = "valueinfo";

        /// <summary>
        /// Valor nulo
        /// </summary>
        private const string _coXmlTagAttributeValueEmpty = "<valueinfo/>";

        /// <summary>
        /// Valor estructura para el resultado que tiene información de archivos.
        /// </summary>
        private const string _coXmlTagAttributeValueContentFormatter = "<valueinfo>{0}</valueinfo>";

        private readonly object thisLock = new object();

        /// <summary>
        /// The Files getter creates this list on demand, so assigning null through the setter is
        /// harmless: the next read replaces it with a new empty list.
        /// </summary>
        private List<FileValueInfo> _Files;


        /// <summary>
        /// Volatile so that the double-checked read in Empty sees a fully built object. The
        /// instance is shared and mutable, so anything added to it is visible to every caller of
        /// Empty.
        /// </summary>
        private static volatile FileValueManager _empty;
        /// <summary>
        /// One lock guards both Empty and EmptyValue. EmptyValue reads Empty while holding it,
        /// which works because Monitor locks are re-entrant on the same thread.
        /// </summary>
        private static object syncRoot = new object();


        /// <summary>
        /// Left out of the XML so that only the files array is serialized.
        /// </summary>
        [XmlIgnore]
        public int Count
        {
            get
            {
                return this.Files.Count;
            }
        }

        [XmlArray("files")]            //Corresponde al tag que va dentro de valueinfo y al cual se le va a aplicar una lista.
        [XmlArrayItem("file")]           //Corresponde a los tags que van dentro del tag files.
        public List<FileValueInfo> Files
        {
            get
            {
                if (_Files == null)
                    _Files = new List<FileValueInfo>();
                return _Files;
            }
            set
            {
                _Files = value;
            }
        }


        public FileValueInfo this[int index]
        {
            get
            {
                return this.Files[index];
            }
        }


        /// <summary>
        /// Empty instance of FileValueManager
        /// </summary>
        public static FileValueManager Empty
        {
            get
            {
                if (_empty == null)
                {
                    lock (syncRoot)
                    {
                        if (_empty == null)
                        {
                            _empty = new FileValueManager();
                        }
                    }
                }
                return _empty;
            }
        }

        /// <summary>
        /// Caches the XML of Empty on first read. Later changes to the shared Empty instance do not
        /// refresh it.
        /// </summary>
        private static volatile string _emptyValue;

        /// <summary>
        /// Empty instance of FileValueManager
        /// </summary>
        public static string EmptyValue
        {
            get
            {
                if (_emptyValue == null)
                {
                    lock (syncRoot)
                    {
                        if (_emptyValue == null)
                        {
                            _emptyValue = Empty.GetValue();
                        }
                    }
                }
                return _emptyValue;
            }
        }




        /// <summary>
        /// Returns the first entry whose FileName or StoreName equals the argument, ignoring case,
        /// or null when nothing matches. Either the user-facing name or the stored name can serve
        /// as the key.
        /// </summary>
        public FileValueInfo FindFile(string nameArtisticOrStore)
        {
            return this.Files.Find(f => f.FileName.Equals(nameArtisticOrStore, StringComparison.InvariantCultureIgnoreCase) ||
            f.StoreName.Equals(nameArtisticOrStore, StringComparison.InvariantCultureIgnoreCase));
        }


        #region [:: Métodos xml ::]

        internal string GetXml()
        {
            return this.ToXml<FileValueManager>();
        }


        /// <summary>
        /// Obtiene un objeto desde la cadena xml
        /// </summary>
        /// <param name="xml">Contenido del archivo xml</param>
        public static FileValueManager GetItem(string xml)
        {
            return xml.FromXml<FileValueManager>();
        }

        /// <summary>
        /// Any exception from parsing, including malformed XML, is logged as a trace warning and
        /// swallowed. The out value stays null and the method returns false.
        /// </summary>
        public static bool TryGetItem(string xml, out FileValueManager value)
        {
            bool isValid = false;
            value = null;
            try
            {
                value = GetItem(xml);
                isValid = true;
            }
            catch (Exception ex)
            {
                Trace.TraceWarning("Warning! Can't get FileValueManager: {0}",
                ex.GetTreeMessage(false, MessageFormat.PlainText));
            }
            return isValid;
        }

        /// <summary>
        /// Always serializes, even with no files. ToString instead returns an empty string in that
        /// case.
        /// </summary>
        public string GetValue()
        {
            return this.GetXml();
        }
        #endregion
        #region [:: Métodos estaticos ::]

        /// <summary>
        /// Permite obtener una Columna con el xml del fileinfo.
        /// </summary>
        /// <param name="fileName">Nombre del archivo a guardar</param>
        /// <param name="contentLength">Tamaño del archivo a guardar</param>
        public static string GetSingleFileInfoValue(string fileName, long contentLength)
        {
            // Derives the content type from the file name and applies no store-name prefix.
            return GetSingleFileInfoValue(fileName, contentLength, FileValueInfo.GetContentType(fileName), null);
        }



        /// <summary>
        /// Permite obtener una Columna con el xml del fileinfo.
        /// </summary>
        /// <param name="fileName">Nombre del archivo a guardar</param>
        /// <param name="contentLength">Tamaño del archivo a guardar</param>
        public static string GetSingleFileInfoValue(Int64 contentLength, string fileName, string storeNamePrefix)
        {
            // The length comes first so this overload doesn't clash with the three-argument one
            // whose third string is a content type. The prefix is passed through and the content
            // type is derived from the name.
            return GetSingleFileInfoValue(fileName, contentLength, FileValueInfo.GetContentType(fileName), storeNamePrefix);
        }


        /// <summary>
        /// Permite obtener una Columna con el xml del fileinfo.
        /// </summary>
        /// <param name="fileName">Nombre del archivo a guardar</param>
        /// <param name="contentLength">Tamaño del archivo a guardar</param>
        public static string GetSingleFileInfoValue(string fileName, long contentLength, string contentType)
        {
            // A null content type falls back to the one derived from the file name.
            return GetSingleFileInfoValue(fileName, contentLength, contentType ?? FileValueInfo.GetContentType(fileName), null);
        }

        /// <summary>
        /// Permite obtener una Columna con el xml del fileinfo.
        /// </summary>
        /// <param name="fileName">Nombre del archivo a guardar</param>
        public static string GetSingleFileInfoValue(string fileName, long contentLength, string contentType, string storeNamePrefix)
        {
            // Each call uses a fresh manager, so the returned XML holds exactly this one file.
            FileValueInfo fileValueInfo = new FileValueInfo(fileName, contentLength, contentType, storeNamePrefix);

            FileValueManager fileValueManager = new FileValueManager();
            fileValueManager.Files.Add(fileValueInfo);
            return fileValueManager.GetValue();
        }


        #endregion

        /// <summary>
        /// Agrega un elemento a la cadena xml
        /// </summary>
        /// <param name="fileName">Nombre del archivo a guardar</param>
        /// <param name="contentLength">Tamaño del archivo a guardar</param>
        public void Add(string fileName, Int64 contentLength)
        {
            var fvi = new FileValueInfo(fileName, contentLength);
            Files.Add(fvi);
        }

        public void Add(FileValueInfo fvi)
        {
            this.Files.Add(fvi);
        }

        /// <summary>
        /// Adds the entry built from the FileInfo only if no entry matching it by
        /// ComparerByProperties exists. Otherwise it returns the stored instance, found with
        /// Equals, so the caller holds the object that lives in the list.
        /// </summary>
        public FileValueInfo Add(FileInfo fileInfo)
        {
            var fvi = FileValueInfo.Create(fileInfo);
            if (!this.Contains(fvi))
            {
                this.Files.Add(fvi);
            }
            else
            {
                fvi = this.Files.Find(f => f.Equals(fvi));
            }

            return fvi;
        }


        /// <summary>
        /// A null argument is ignored. Contains is checked against the growing list, so duplicates
        /// inside fvm collapse too: two equal entries in fvm add only one.
        /// </summary>
        public void Add(FileValueManager fvm)
        {
            if (fvm == null) return;

            foreach (var fvi in fvm.Files)
            {
                if (!this.Contains(fvi))
                    this.Add(fvi);
            }
        }

        public bool Contains(FileValueInfo fvi)
        {
            return this.Files.Contains(fvi, FileValueInfo.ComparerByProperties);
        }

        /// <summary>
        /// Returns an empty string for no files, the XML otherwise, and null if serialization
        /// throws.
        /// </summary>
        public override string ToString()
        {
            try
            {
                return this.Files.Count == 0 ? "" : this.ToXml();
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// The IConvertible members map the manager onto its file count, so Convert.ChangeType to a
        /// numeric type yields the number of entries.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            return this.Files.Any();
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            return this.Files.Any() ? 'y' : 'n';
        }

        /// <summary>
        /// In the default unchecked context the narrowing casts wrap. For example, 200 files give
        /// -56 as sbyte and 300 files give 44 as byte.
        /// </summary>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return (sbyte)this.Files.Count;
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return (byte)this.Files.Count;
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return (short)this.Files.Count;
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return (ushort)this.Files.Count;
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return this.Files.Count;
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return (uint)this.Files.Count;
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return this.Files.Count;
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return (ulong)this.Files.Count;
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return this.Files.Count;
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return this.Files.Count;
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return this.Files.Count;
        }

        /// <summary>
        /// Only presence is encoded: today's date when there are files, DateTime.MinValue when the
        /// list is empty.
        /// </summary>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            return this.Files.Any() ? DateTime.Today : DateTime.MinValue;
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return this.ToString();
        }

        /// <summary>
        /// Returns the manager itself, whatever conversion type is requested.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            return this;
        }

        /// <summary>
        /// Builds a new manager with current's entries followed by next's, treating null operands
        /// as empty. Unlike Add(FileValueManager), it removes no duplicates, and neither operand is
        /// modified.
        /// </summary>
        public static FileValueManager operator +(FileValueManager current, FileValueManager next)
        {
            FileValueManager result = new FileValueManager();
            if (current != null)
                result.Files.AddRange(current.Files);

            if (next != null)
                result.Files.AddRange(next.Files);
            return result;
        }

        public void Clear()
        {
            this.Files.Clear();
        }
    }



}
