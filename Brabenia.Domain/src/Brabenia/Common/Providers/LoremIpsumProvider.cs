/*
 * Generates placeholder data from a source text, either the built-in constant or a file's
 * contents. Assigning Text splits it into Paragraphs on line breaks and Words on spaces, then
 * reseeds three Random generators for words, paragraphs and numbers. Text methods pick from those
 * lists, numeric and date methods draw from the numeric generator, and GetPhone, GetHtml and
 * GetXml chain several such calls. GetValue maps a runtime type to one of these generators.
 */
using Brabenia.Domain.Common;

namespace Brabenia.Common.Providers;

public class LoremIpsumProvider : ILoremIpsumProvider
{
    #region "Captions to Cultutes and Languages"

    /// <summary>
    /// Built-in source text; its paragraphs are separated by CR LF, which PrepareValues splits on.
    /// </summary>
    private const string _coLoremIpsum = "Lorem ipsum ad his scripta blandit partiendo, eum fastidii accumsan euripidis in, eum liber hendrerit an. Qui ut wisi vocibus suscipiantur, quo dicit ridens inciderint id. Quo mundi lobortis reformidans eu, legimus senserit definiebas an eos. Eu sit tincidunt incorrupte definitionem, vis mutat affert percipit cu, eirmod consectetuer signiferumque eu per. In usu latine equidem dolores. Quo no falli viris intellegam, ut fugit veritus placerat per.\r\nIus id vidit volumus mandamus, vide veritus democritum te nec, ei eos debet libris consulatu. No mei ferri graeco dicunt, ad cum veri accommodare. Sed at malis omnesque delicata, usu et iusto zzril meliore. Dicunt maiorum eloquentiam cum cu, sit summo dolor essent te. Ne quodsi nusquam legendos has, ea dicit voluptua eloquentiam pro, ad sit quas qualisque. Eos vocibus deserunt quaestio ei.\r\nBlandit incorrupte quaerendum in quo, nibh impedit id vis, vel no nullam semper audiam. Ei populo graeci consulatu mei, has ea stet modus phaedrum. Inani oblique ne has, duo et veritus detraxit. Tota ludus oratio ea mel, offendit persequeris ei vim. Eos dicat oratio partem ut, id cum ignota senserit intellegat. Sit inani ubique graecis ad, quando graecis liberavisse et cum, dicit option eruditi at duo. Homero salutatus suscipiantur eum id, tamquam voluptaria expetendis ad sed, nobis feugiat similique usu ex.\r\nEum hinc argumentum te, no sit percipit adversarium, ne qui feugiat persecuti. Odio omnes scripserit ad est, ut vidit lorem maiestatis his, putent mandamus gloriatur ne pro. Oratio iriure rationibus ne his, ad est corrumpit splendide. Ad duo appareat moderatius, ei falli tollit denique eos. Dicant evertitur mei in, ne his deserunt perpetua sententiae, ea sea omnes similique vituperatoribus. Ex mel errem intellegebat comprehensam, vel ad tantas antiopam delicatissimi, tota ferri affert eu nec. Legere expetenda pertinacia ne pro, et pro impetus persius assueverit.\r\nEa mei nullam facete, omnis oratio offendit ius cu. Doming takimata repudiandae usu an, mei dicant takimata id, pri eleifend inimicus euripidis at. His vero singulis ea, quem euripidis abhorreant mei ut, et populo iriure vix. Usu ludus affert voluptaria ei, vix ea error definitiones, movet fastidii signiferumque in qui.\r\nVis prodesset adolescens adipiscing te, usu mazim perfecto recteque at, assum putant erroribus mea in. Vel facete imperdiet id, cum an libris luptatum perfecto, vel fabellas inciderint ut. Veri facete debitis ea vis, ut eos oratio erroribus. Sint facete perfecto no vel, vim id omnium insolens. Vel dolores perfecto pertinacia ut, te mel meis ullum dicam, eos assum facilis corpora in.\r\nMea te unum viderer dolores, nostrum detracto nec in, vis no partem definiebas constituam. Dicant utinam philosophia has cu, hendrerit prodesset at nam, eos an bonorum dissentiet. Has ad placerat intellegam consectetuer, no adipisci mandamus senserit pro, torquatos similique percipitur est ex. Pro ex putant deleniti repudiare, vel an aperiam sensibus suavitate. Ad vel epicurei convenire, ea soluta aliquid deserunt ius, pri in errem putant feugiat.\r\nSed iusto nihil populo an, ex pro novum homero cotidieque. Te utamur civibus eleifend qui, nam ei brute doming concludaturque, modo aliquam facilisi nec no. Vidisse maiestatis constituam eu his, esse pertinacia intellegam ius cu. Eos ei odio veniam, eu sumo altera adipisci eam, mea audiam prodesset persequeris ea. Ad vitae dictas vituperata sed, eum posse labore postulant id. Te eligendi principes dignissim sit, te vel dicant officiis repudiandae.\r\nId vel sensibus honestatis omittantur, vel cu nobis commune patrioque. In accusata definiebas qui, id tale malorum dolorem sed, solum clita phaedrum ne his. Eos mutat ullum forensibus ex, wisi perfecto urbanitas cu eam, no vis dicunt impetus. Assum novum in pri, vix an suavitate moderatius, id has reformidans referrentur. Elit inciderint omittantur duo ut, dicit democritum signiferumque eu est, ad suscipit delectus mandamus duo. An harum equidem maiestatis nec.\r\nAt has veri feugait placerat, in semper offendit praesent his. Omnium impetus facilis sed at, ex viris tincidunt ius. Unum eirmod dignissim id quo. Sit te atomorum quaerendum neglegentur, his primis tamquam et. Eu quo quot veri alienum, ea eos nullam luptatum accusamus. Ea mel causae phaedrum reprimique, at vidisse dolores ocurreret nam.";

    #endregion

    #region "Private properties"

    /// <summary>
    /// Lazily built instance per thread using the built-in text and default options, since the
    /// Random fields cannot be shared between threads.
    /// </summary>
    [ThreadStatic]
    private static ILoremIpsumProvider _Default;

    /// <summary>
    /// Matches any Unicode punctuation character, so stripping turns a token such as "partiendo,"
    /// into "partiendo".
    /// </summary>
    private static readonly System.Text.RegularExpressions.Regex _regexPunctuations = new(@"\p{P}");
    private readonly string[] currencies = new[] { "MXN", "USD", "CLP", "UYU", "VEF", "CUP", "CUC", "EUR", "RUB", "CNY", "CAD", "ARS", "BOB", "GBP", "INR", "JPY" };
    /// <summary>
    /// Separate streams so word, paragraph and numeric draws do not disturb each other;
    /// PrepareValues replaces all three.
    /// </summary>
    private Random _RandomWord;
    private Random _RandomParagraph;
    private Random _RandomNumeric;
    private string _Text;

    #endregion

    #region "Constructs"

    public LoremIpsumProvider()
    {
        Text = _coLoremIpsum;
        Options = new LoremIpsumOptions();
    }

    /// <summary>
    /// The options object is stored as given; the parameterless GetFileInfoXml reads
    /// Options.FilesCount and so needs it non-null.
    /// </summary>
    public LoremIpsumProvider(LoremIpsumOptions options)
    {
        Text = _coLoremIpsum;
        Options = options;
    }

    /// <summary>
    /// If the file is empty, the Text setter skips PrepareValues, leaving Words, Paragraphs and the
    /// generators null, so the generating methods throw.
    /// </summary>
    public LoremIpsumProvider(string path)
    {
        Options = new LoremIpsumOptions();

        string lorem = null;
        using (TextReader tr = new StreamReader(path))
        {
            lorem = tr.ReadToEnd();
        }


        Text = lorem;
    }

    #endregion

    #region "Public Static Properties"

    public static ILoremIpsumProvider Default
    {
        get
        {
            // The field is per thread, so each thread builds and uses its own instance.
            return _Default ??= new LoremIpsumProvider();
        }
    }

    #endregion

    #region "Private Methods"

    /// <summary>
    /// Splitting on CR and LF with empty entries removed keeps a CR LF pair from yielding a blank
    /// paragraph; words split only on spaces, so punctuation stays attached. Each seed adds a list
    /// size to a clock value, e.g. 600 words at clock 123456 gives 124056.
    /// </summary>
    private void PrepareValues()
    {
        Paragraphs = Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        Words = Paragraphs.SelectMany(p => p.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList()).ToList();

        _RandomWord = new Random(Words.Count + GetSeed());
        // The numeric seed is the word generator's first draw plus a fresh clock value.
        var numericSeed = _RandomWord.Next();
        _RandomParagraph = new Random(Paragraphs.Count + GetSeed());
        _RandomNumeric = new Random(numericSeed + GetSeed());
    }

    /// <summary>
    /// Formats UTC seconds and four fractional digits as one number, so at 12.3456 seconds it
    /// returns 123456; values stay between 0 and 599999 and repeat each minute.
    /// </summary>
    private int GetSeed()
    {
        return Convert.ToInt32(DateTime.UtcNow.ToString("ssffff"));
    }

    #endregion

    #region "Public Properties"

    public string Text
    {
        get => _Text;
        // A null or empty value is stored but skips PrepareValues, so the previous Words,
        // Paragraphs and generators stay in use.
        set
        {
            _Text = value;
            if (_Text != null)
                if (_Text.Count() > 0)
                    PrepareValues();
        }
    }

    public List<string> Words { get; set; }
    public List<string> Paragraphs { get; set; }
    public LoremIpsumOptions Options { get; set; }

    #endregion

    #region "Public Methods"
    public string GetParagraph()
    {
        var pos = _RandomParagraph.Next(Paragraphs.Count);
        return Paragraphs[pos];
    }

    /// <summary>
    /// Redraws while the chosen token is whitespace, then strips punctuation, so a token made only
    /// of punctuation would come back empty.
    /// </summary>
    public string GetWord()
    {
        var pos = _RandomWord.Next(Words.Count);
        var word = Words[pos];
        while (string.IsNullOrWhiteSpace(word))
        {
            pos = _RandomWord.Next(Words.Count);
            word = Words[pos];
        }

        return _regexPunctuations.Replace(word, string.Empty);
    }

    /// <summary>
    /// Same consecutive words as GetPhrase with punctuation removed; letters keep their case, e.g.
    /// "ad his scripta".
    /// </summary>
    public string GetProperName(int wordsCount = 3)
    {
        return _regexPunctuations.Replace(GetPhrase(wordsCount), string.Empty);
    }

    /// <summary>
    /// Starts below Words.Count minus wordsCount and joins that many consecutive words with spaces;
    /// with 600 words and 5 the start is 0 to 594. A wordsCount above Words.Count makes Next throw,
    /// and zero makes Aggregate throw on an empty sequence.
    /// </summary>
    public string GetPhrase(int wordsCount = 5)
    {
        var index = _RandomWord.Next(Words.Count - wordsCount);
        return Words.Skip(index).Take(wordsCount).Aggregate((current, next) => current + " " + next);
    }

    /// <summary>
    /// Takes a run of consecutive words like GetPhrase, keeping punctuation and duplicates, and
    /// optionally orders it with the default string comparer; length must not exceed Words.Count.
    /// </summary>
    public List<string> GetList(int length = 10, bool sorted = true)
    {
        var index = _RandomWord.Next(Words.Count - length);

        var data = Words.Skip(index).Take(length);

        if (sorted)
            data = data.OrderBy(s => s);

        return data.ToList();
    }

    /// <summary>
    /// Returns 0 up to maxValue minus one; a maxValue of 0 returns 0 and a negative one throws.
    /// </summary>
    public int GetInt(int maxValue = int.MaxValue)
    {
        return _RandomNumeric.Next(maxValue);
    }

    /// <summary>
    /// These wider variants scale a draw in [0, 1) by maxValue and floor it, e.g. 0.25 with the
    /// ushort default 65535 gives 16383.75 and then 16383.
    /// </summary>
    public long GetLong(long maxValue = long.MaxValue)
    {
        return (long)Math.Floor((_RandomNumeric.NextDouble() * maxValue));
    }

    public ushort GetUShort(ushort maxValue = ushort.MaxValue)
    {
        return (ushort)Math.Floor((_RandomNumeric.NextDouble() * maxValue));
    }

    public uint GetUInt(uint maxValue = uint.MaxValue)
    {
        return (uint)Math.Floor((_RandomNumeric.NextDouble() * maxValue));
    }

    public ulong GetULong(ulong maxValue = ulong.MaxValue)
    {
        return (ulong)Math.Floor((_RandomNumeric.NextDouble() * maxValue));
    }

    public decimal GetDecimal(decimal maxValue = decimal.MaxValue)
    {
        return GetMoney(maxValue);
    }

    /// <summary>
    /// The double draw is converted to decimal before scaling, so the result can carry many decimal
    /// places and is not rounded to cents; GetDecimal returns the same.
    /// </summary>
    public decimal GetMoney(decimal maxValue = decimal.MaxValue)
    {
        return (decimal)_RandomNumeric.NextDouble() * maxValue;
    }

    /// <summary>
    /// maxValue is clamped to [0, 1] first, so a request for 5 still yields a value in [0, 1).
    /// </summary>
    public double GetPercentage(double maxValue = 1)
    {
        if (maxValue > 1)
            maxValue = 1;
        if (maxValue < 0)
            maxValue = 0;

        return _RandomNumeric.NextDouble() * maxValue;
    }

    public double GetDouble(double maxValue = double.MaxValue)
    {
        return _RandomNumeric.NextDouble() * maxValue;
    }

    public string GetEMail()
    {
        return GetWord().ToLower() + "@loremipsum.sample.example";
    }

    public string GetUrl()
    {
        return "https://" + GetWord().ToLower() + "." + "sample.example";
    }

    public string GetImage(string extension = "jpg")
    {
        return GetWord() + "." + extension;
    }

    public string GetFileName(string extension = "txt")
    {
        return GetWord() + "." + extension;
    }

    /// <summary>
    /// A deltaDays of 0 is replaced by a random 0 to 59, so the default lands from today to 59 days
    /// ahead at local midnight; any other value, negative included, is used directly.
    /// </summary>
    public DateTime GetDate(int deltaDays = 0)
    {
        if (deltaDays == 0)
            deltaDays = Get60();

        return DateTime.Today.AddDays(deltaDays);
    }

    public DateTime GetDateTime(int deltaDays = 0)
    {
        if (deltaDays == 0)
            deltaDays = Get60();

        return DateTime.UtcNow.AddDays(deltaDays);
    }

    public TimeSpan GetTime()
    {
        return new TimeSpan(Get24(), Get60(), Get60());
    }

    /// <summary>
    /// The custom TimeSpan format pads each part to two digits, so 7:05:09 becomes "070509".
    /// </summary>
    public string GetTimeToken()
    {
        return GetTime().ToString("hhmmss");
    }

    public int Get60()
    {
        return _RandomNumeric.Next(60);
    }

    public int Get24()
    {
        return _RandomNumeric.Next(24);
    }

    /// <summary>
    /// Month is clamped to 1 through 12 and its length taken in the current UTC year, so for
    /// February the upper bound depends on whether that year is a leap year.
    /// </summary>
    public int GetMonthDay(int month = 1)
    {
        if (month > 12)
            month = 12;
        else if (month < 1)
            month = 1;

        var fecha = new DateTime(DateTime.UtcNow.Year, month, 1);
        fecha = GetLastDayOfMonth(fecha);
        return _RandomNumeric.Next(1, fecha.Day);
    }

    /// <summary>
    /// Moves a month ahead, steps back to that month's first day and subtracts one, so December
    /// rolls into the next year and comes back to the 31st.
    /// </summary>
    public static DateTime GetLastDayOfMonth(DateTime date)
    {
        DateTime firstOfNextMonth = date.AddMonths(1);

        DateTime lastOfThisMonth = new DateTime(firstOfNextMonth.Year, firstOfNextMonth.Month, 1).AddDays(-1);
        return lastOfThisMonth;
    }

    public object GetBoolean()
    {
        return Convert.ToBoolean(_RandomNumeric.Next(2));
    }

    public bool GetBooleanStrong()
    {
        return Convert.ToBoolean(_RandomNumeric.Next(2));
    }

    public string GetFileInfoXml()
    {
        return GetFileInfoXml(Options.FilesCount);
    }

    /// <summary>
    /// Each entry is named "Fake_" plus a word and ".txt" with a number from 0 to 9999; a
    /// filesCount of zero or less adds none.
    /// </summary>
    public string GetFileInfoXml(int filesCount)
    {
        var fileValueManager = new FileValueManager();

        for (int i = 0; i < filesCount; i++)
        {
            fileValueManager.Add(string.Format("Fake_{0}", GetFileName("txt")), GetInt(10000));
        }

        return fileValueManager.GetValue();
    }

    /// <summary>
    /// Arguments are evaluated left to right and some placeholders repeat, so draws 3, 1, 4, 1, 5
    /// give "(553) 144-1515"; the country-code form draws a sixth digit for the "+5" prefix.
    /// </summary>
    public string GetPhone(bool withFakeCountryCode = false)
    {
        if (withFakeCountryCode)
            return string.Format("+5{5} (55{0}) {1}{2}{2}-{3}{4}{3}{4}", GetInt(10), GetInt(10), GetInt(10), GetInt(10), GetInt(10), GetInt(10));
        else
            return string.Format("(55{0}) {1}{2}{2}-{3}{4}{3}{4}", GetInt(10), GetInt(10), GetInt(10), GetInt(10), GetInt(10));
    }

    /// <summary>
    /// One leading zero, two random digits and two trailing zeros, so draws 4 and 7 give "04700".
    /// </summary>
    public object GetZipCode()
    {
        return string.Format("0{0}{1}00", GetInt(10), GetInt(10));
    }

    /// <summary>
    /// The draw is raised to at least 1 and used as a one-based index, so draws 0 and 1 both give
    /// MXN and a draw of 3 gives CLP.
    /// </summary>
    public string GetCurrency()
    {
        int cur = GetInt(currencies.Length);
        if (cur == 0)
            cur = 1;

        return currencies[cur - 1];
    }

    /// <summary>
    /// Null or empty options return default(T); for an array the count equals its length either
    /// way. The draw from 0 to count is raised to at least 1, capped at the length and used as a
    /// one-based index, so with three options a draw of 2 returns the second.
    /// </summary>
    public T GetOptions<T>(params T[] options)
    {
        if (options == null || options.Length == 0)
            return default(T);

        var count = 0;
        var lipsumOptions = options as ICollection<T>;
        if (lipsumOptions != null)
        {
            count = lipsumOptions.Count;
        }
        else
        {
            count = options.Length;
        }

        int cur = GetInt(count + 1);
        if (!(cur > 0))
            cur = 1;

        if (cur > options.Length)
            cur = options.Length;

        return options[cur - 1];
    }

    public byte GetByte(byte maxValue = byte.MaxValue)
    {
        return (byte)(_RandomNumeric.NextDouble() * maxValue);
    }

    public sbyte GetSByte(sbyte maxValue = sbyte.MaxValue)
    {
        return (sbyte)(_RandomNumeric.NextDouble() * maxValue);
    }

    public byte[] GetBytes(int length = 256)
    {
        Byte[] b = new Byte[length];
        _RandomNumeric.NextBytes(b);
        return b;
    }

    /// <summary>
    /// Dispatches on the exact full name, so nullable and enum types fall to the default branch.
    /// There a supplied nz is returned as is; otherwise a value type gets a boxed Int32 zero, a
    /// class with a public parameterless constructor gets a new instance, and anything else gets
    /// null.
    /// </summary>
    public object GetValue(Type type, object nz = null, bool applyLIPToReferences = true)
    {
        object ret = null;

        switch (type.FullName)
        {
            case "System.String":
                ret = GetWord();
                break;
            case "System.Int32":
                ret = GetInt();
                break;
            case "System.Int64":
                ret = GetLong();
                break;
            case "System.UInt16":
                ret = GetUShort();
                break;
            case "System.UInt32":
                ret = GetUInt();
                break;
            case "System.UInt64":
                ret = GetULong();
                break;
            case "System.Boolean":
                ret = GetBoolean();
                break;
            case "System.Byte":
                ret = GetByte();
                break;
            case "System.SByte":
                ret = GetSByte();
                break;
            case "System.Double":
                ret = GetDouble();
                break;
            case "System.Decimal":
                ret = GetMoney();
                break;
            case "System.Guid":
                ret = GetGuid();
                break;
            case "System.Uri":
                ret = GetUri();
                break;
            case "System.DateTime":
                ret = GetDateTime();
                break;
            case "System.TimeSpan":
                ret = GetTime();
                break;
            case "System.Xml.XmlCDataSection":
                ret = GetXmlCData();
                break;
            default:
                if (nz == null)
                {
                    if (type.IsValueType)
                        nz = 0;
                    else if (type.IsClass)
                    {
                        Type[] types = Type.EmptyTypes;
                        System.Reflection.ConstructorInfo info = type.GetConstructor(types);
                        if (info != null)
                        {
                            nz = Activator.CreateInstance(type);
                            try
                            {
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                return nz;
        }

        return ret;
    }

    private Uri GetUri()
    {
        return new Uri(GetUrl(), UriKind.RelativeOrAbsolute);
    }

    /// <summary>
    /// The CDATA node is owned by a new XmlDocument, so it must be imported before being inserted
    /// into another document.
    /// </summary>
    public System.Xml.XmlCDataSection GetXmlCData()
    {
        return new System.Xml.XmlDocument().CreateCDataSection(this.GetWord() ?? string.Empty);
    }

    public Guid GetGuid()
    {
        return Guid.NewGuid();
    }

    /// <summary>
    /// Any exception, including a failed cast of the boxed result to T, is caught and default(T)
    /// returned.
    /// </summary>
    public T GetValue<T>()
    {
        T ret;
        ret = default(T);

        try
        {
            ret = (T)GetValue(typeof(T), null, true);
        }
        catch (Exception)
        {
        }

        return ret;
    }

    /// <summary>
    /// The maximum is the minimum plus 10 plus a draw below 500, so min 42 with a draw of 100 gives
    /// "42~152".
    /// </summary>
    public string GetRange()
    {
        int min = GetInt(100);
        int max = GetInt(500) + min + 10;
        return $"{min}~{max}";
    }

    public string GetHtml()
    {
        var html = $@"<div>
    <h1><a href=""https://www.workflow-suite.example"">BrabeniaBPM</a></h1>
    <h3>{(GetProperName(3))}</h3>
    <p>
        {(GetPhrase(5))}: <b>{(GetProperName(3))}</b>.
        <br>
        {(GetPhrase(5))}.
    </p>
</div>";
        return html;
    }

    /// <summary>
    /// In the interpolated verbatim string doubled braces are literal, so with nodeWord "v.cum" the
    /// source value becomes "{0} - {{v.cum}}"; attributekey joins two uppercased words with an
    /// underscore.
    /// </summary>
    public string GetXml()
    {
        var nodeWord = "v." + GetWord();
        var xml =
            $@"<parameters>
    <parameter name=""argument"" value=""BrabeniaBPM"" />
    <parameter name=""argument"" value=""{GetProperName(3)}"" alias=""{nodeWord}"" />
    <!-- -->
    <parameter name=""source"" value=""{{0}} - {{{{{nodeWord}}}}}"" />
    <parameter name=""destination"" type=""nodeid"" attributekey=""{GetWord().ToUpper()}_{GetWord().ToUpper()}"" />
</parameters>";

        return xml;
    }

    #endregion

}
