namespace Brabenia.Common.Providers
{
    ///═══════════════════════════════════════════════════════════════════════════════════════════════════
    /// <summary>
    /// Interface que define os metodo para geração de valores aleatorios para simplificar a carga de testes.
    /// Se nao especificado membros - gera false.
    /// MUST BE FAST.
    /// </summary>
    ///
    /// <remarks>   2011-02-08. </remarks>
    ///═══════════════════════════════════════════════════════════════════════════════════════════════════
    public interface ILoremIpsumProvider
    {
        string Text { get; set; }

        List<string> Paragraphs { get; set; }

        List<string> Words { get; set; }

        #region known methods

        /// <summary>
        /// Gives a random value for a minute or second field.
        /// </summary>
        int Get60();

        /// <summary>
        /// Returns object rather than bool.
        /// </summary>
        object GetBoolean();

        /// <summary>
        /// deltaDays moves the result away from the current date.
        /// </summary>
        DateTime GetDate(int deltaDays = 0);

        DateTime GetDateTime(int deltaDays = 0);

        /// <summary>
        /// The result is bounded above by maxValue.
        /// </summary>
        double GetDouble(double maxValue = double.MaxValue);

        string GetEMail();

        string GetFileInfoXml();

        string GetFileInfoXml(int filesCount);

        string GetFileName(string extension = "txt");

        string GetImage(string extension = "jpg");

        int GetInt(int maxValue = int.MaxValue);

        List<string> GetList(int length = 10, bool sorted = true);

        decimal GetMoney(decimal maxValue = decimal.MaxValue);

        string GetParagraph();

        /// <summary>
        /// Returns a range of values as text.
        /// </summary>
        string GetRange();

        string GetHtml();

        string GetXml();

        /// <summary>
        /// The result is bounded above by maxValue, which is 1 unless set otherwise.
        /// </summary>
        double GetPercentage(double maxValue = 1);

        string GetPhone(bool withFakeCountryCode = false);

        string GetPhrase(int wordsCount = 5);

        string GetProperName(int wordsCount = 3);

        TimeSpan GetTime();

        string GetUrl();

        string GetWord();

        object GetZipCode();
        string GetCurrency();

        /// <summary>
        /// Returns one of the given options.
        /// </summary>
        T GetOptions<T>(params T[] options);

        #endregion

        #region unknown methods

        /// <summary>
        /// The byte array has the requested length, which is 256 unless set otherwise.
        /// </summary>
        byte[] GetBytes(int length = 256);

        byte GetByte(byte maxValue = byte.MaxValue);

        sbyte GetSByte(sbyte maxValue = sbyte.MaxValue);

        Guid GetGuid();

        long GetLong(long maxValue = long.MaxValue);

        ushort GetUShort(ushort maxValue = ushort.MaxValue);

        uint GetUInt(uint maxValue = uint.MaxValue);

        ulong GetULong(ulong maxValue = ulong.MaxValue);

        decimal GetDecimal(decimal maxValue = decimal.MaxValue);

        T GetValue<T>();

        /// <summary>
        /// applyLIPToReferences says whether reference-typed values are filled in as well.
        /// </summary>
        object GetValue(Type type, object nz = null, bool applyLIPToReferences = true);

        #endregion

        LoremIpsumOptions Options { get; set; }

        string GetTimeToken();

        /// <summary>
        /// Gives a random value for an hour of the day.
        /// </summary>
        int Get24();

        /// <summary>   Gets the day of month by month. </summary>
        /// <param name="month">    The month. </param>
        /// <returns>   The day of month by month. </returns>
        int GetMonthDay(int month = 1);

        /// <summary>   Gets a boolean strong. </summary>
        /// <returns>   The boolean strong. </returns>
        bool GetBooleanStrong();
    }
}
