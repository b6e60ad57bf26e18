/*
 * Turns user search terms into a full-text search expression. Terms wrapped in double quotes, and
 * any terms when moreAccurate is set, are kept as one exact phrase. Other terms lose their stop
 * words and stray single characters through a culture-specific regex, and the rest is formatted by
 * ToFreeTextLikeToken or ToFreeTextExpression. The two regexes are static and shared: each
 * constructor call with useful input rebuilds them from the active culture, and the static helpers
 * build them on first use otherwise. The Rebuild methods strip stop words, join the remaining
 * words with OR, AND or NEAR, and feed the result back through the constructor.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Brabenia.Common.Cache;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.Globalization;

namespace Brabenia.Domain.Common
{

    public class FreeTextExpression
    {
        /// <summary>
        /// Used as the replacement text in SignificantTokens, and its first character also serves
        /// as the split separator there.
        /// </summary>
        const string _coSpaceReplacement = " ";

        /// <summary>
        /// Keywords that BuildMoreAccurateExpression places between consecutive words.
        /// </summary>
        const string _OR = "OR";
        const string _AND = "AND";
        const string _NEAR = "NEAR";


        /// <summary>
        /// Free Text Stop Words Jan-2014.
        /// http://www.sql-server-performance.com/2014/fulltext-stoplists/
        /// </summary>
        const string _cofreeTextStopwordsEng =
"about|after|all|also|an|and|another|any|are|as|at|be|because|been|before|being|between|both|but|by|came|can|come|could|did|do|does|each|else|for|from|get|got|had|has|have|he|her|here|him|himself|his|how|if|in|into|is|it|its|just|like|make|many|me|might|more|most|much|must|my|never|no|now|of|on|only|or|other|our|out|over|re|said|same|see|should|since|so|some|still|such|take|than|that|the|their|them|then|there|these|they|this|those|through|to|too|under|up|use|very|want|was|way|we|well|were|what|when|where|which|while|who|will|with|would|you|your";


        /// <summary>
        /// Free Text Stop Words 
        /// https://etools.ch/stoplists
        /// </summary>
        const string _cofreeTextStopwordsSpa =
"che|con|XXI|XXV|XXX|XVI|XLV|XLI|XIV|XIX|III|VII|Ud.|Vd.|XII|aun|así|bah|ajá|ale|mía|mis|mil|mas|los|les|huy|las|hay|gua|fui|han|has|fue|esa|ese|eso|epa|era|dos|sea|qué|sed|ser|puf|pum|que|ora|paf|por|mío|nos|ole|olé|tal|sus|sin|son|soy|tus|una|uno|zas|zis|ése|ésa|vos|upa|vía|viva|vro.|vra.|ésas|éste|ésos|ésta|zuzo|zape|unos|unas|vale|tuya|tuyo|toda|tate|todo|tras|tres|sino|sido|sois|suya|suyo|once|otra|ocho|nra.|nro.|míos|nada|pude|pudo|para|otro|pche|pchs|pero|poca|poco|quia|pues|será|seré|sean|seas|seis|diez|doce|eran|eras|eres|ergo|esos|esas|ella|ello|ejem|esta|esto|este|esté|está|hala|haya|hola|hopo|hube|hubo|mías|algo|alta|alto|ante|XXXV|bajo|bien|cabe|cada|arre|aúpa|XIII|Vds.|Uds.|VIII|XLIV|XLIX|XLII|XLVI|XVII|XXXI|XXIV|XXIX|XXVI|XXII|chau|como|chis|cien|cual|cuya|cuyo|cuál|deba|cómo|debe|daca|debí|debo|debía|debió|debed|deben|debes|deban|debas|cuyos|cuyas|chist|chito|cinco|XXIII|XXVII|XXXIV|XXXIX|XXXII|XVIII|XLVII|XLIII|atiza|atrás|aquél|algún|caray|basta|XXXVI|abajo|ahora|adiós|antes|aquel|ambas|ambos|mucho|mucha|luego|hurra|jamás|larga|largo|hayan|hayas|hemos|hacia|hasta|había|habré|fuese|guapa|guapo|habrá|habed|haber|están|estás|estas|estén|estés|fuera|extra|forte|fuere|estos|estoy|estad|estar|dónde|ellos|ellas|entre|erais|donde|demás|desde|salud|salve|salvo|quiso|quién|serán|serás|sería|sexta|quien|puedo|quise|pocos|pocas|poded|poder|otros|podrá|podré|podía|pueda|puede|nadie|menos|ntra.|ntro.|nueve|nunca|otras|ojalá|suyos|suyas|suele|tanta|tanto|sobre|soler|sexto|según|seáis|siete|somos|solía|trece|todos|todas|tuyos|tuyas|éstas|éstos|vras.|vtro.|vros.|vtra.|usted|vtras.|vtros.|éramos|varias|varios|veinte|tercio|solían|solías|soláis|soléis|sextos|siendo|tantos|tantas|tercer|tercia|suelen|sueles|suelan|suelas|sétima|sétimo|onceno|oncena|octava|octavo|noveno|novena|ningún|pueden|puedes|puedan|puedas|porque|primer|podáis|podéis|podían|podías|podrán|podrás|podría|otrosí|podido|quinto|quinta|quiera|quiere|quiero|quince|quered|querer|querrá|querré|quería|sextas|serían|serías|seréis|seamos|sendas|sendos|doceno|décima|docena|esotro|esotra|empero|décimo|estaba|estará|estaré|estuve|fueren|fueres|fueron|fueran|fueras|estéis|estuvo|habrán|habrás|fuesen|fueses|fuimos|fuiste|habría|estáis|habéis|habían|habías|hayáis|muchas|muchos|millón|alguna|adonde|adónde|afuera|además|acerca|XXXVII|billón|alguno|arriba|aunque|XLVIII|XXXIII|XXVIII|ciento|cierta|cierto|chitón|cuáles|cuándo|cuánta|cuanto|cuarta|cuarto|cuatro|cuales|cuando|cuanta|conque|contra|cuánto|debido|debían|debías|decena|debáis|debéis|deceno|decenos|decenas|debíais|debemos|debiera|cuántos|cáspita|debamos|debimos|debiste|debiere|debiese|consigo|contigo|cuantas|cuartos|cuartas|cuantos|cuántas|centena|centeno|ciertos|conmigo|ciertas|algunos|aquello|aquélla|caramba|catorce|XXXVIII|adentro|algunas|alguien|aleluya|andando|aquella|malhaya|hayamos|hubiera|hubiere|hubiese|hubimos|hubiste|habíais|habrían|habrías|habréis|fueseis|excepto|fuerais|fuereis|estotra|estemos|estotro|estarán|estarás|estaría|estaban|estabas|estamos|estando|décimos|durante|enésima|esotras|esotros|enésimo|docenas|décimas|docenos|después|septena|seisena|seiseno|segundo|segunda|quiénes|seremos|septeno|sesenta|seríais|setenta|queráis|queréis|querría|quienes|querían|querías|querrán|querrás|querido|quieren|quieres|quieran|quieras|quintas|quintos|podemos|podamos|pardiez|podrían|podrías|podréis|poquita|podíais|primera|poquito|primero|pudiera|pudiere|pudiese|pudimos|pudiste|ninguna|ninguno|novenas|novenos|noventa|nuestro|nuestra|octavos|octavas|ochenta|oncenas|oncenos|sétimos|sétimas|séptima|séptimo|tercero|tercera|tampoco|soliera|socorro|solamos|solemos|soliese|solíais|tercios|trecena|todavía|tercias|treceno|treinta|trillón|vuestra|vuestro|ustedes|vigésima|vigésimo|vuestros|vuestras|vosotras|vosotros|veintena|veinteno|undécima|undécimo|trecenos|trecenas|solíamos|soliesen|solieses|solieran|solieras|siquiera|terceras|terceros|séptimos|séptimas|nuestras|nuestros|nosotras|nosotros|ningunos|ningunas|pudieren|pudieres|pudieron|pudiesen|pudieses|pudieran|pudieras|pudiendo|primeros|poquitos|primeras|podíamos|poquitas|podríais|pataplún|podremos|quisiera|quisiere|quisiese|quincena|quinceno|querréis|queremos|queramos|querrían|querrías|queríais|seríamos|septenos|quisimos|quisiste|segundas|segundos|seisenos|seisenas|septenas|enésimos|enésimas|estabais|estarían|estarías|estaréis|estotros|estotras|fuisteis|fuéramos|fuéremos|fuésemos|habiendo|habremos|habríais|habíamos|hubiesen|hubieses|hubieren|hubieres|hubieron|hubieran|hubieras|mecachis|mediante|mientras|milésima|milésimo|aquellas|adelante|cataplum|cataplún|bastante|aquéllas|aquéllos|aquellos|centenos|centenas|cuarenta|debieren|debieres|debieron|debieran|debieras|debiesen|debieses|debiendo|debíamos|debierais|córcholis|debisteis|debiereis|debieseis|cualquier|catorceno|centésima|centésimo|cincuenta|bastantes|catorcena|albricias|milésimos|milésimas|maldición|hubiereis|hubierais|hubieseis|hubisteis|habríamos|estábamos|estuviese|estuvimos|estuviste|estuviera|estuviere|estaríais|estaremos|demasiada|dieciséis|duodécimo|duodécima|dieciocho|demasiado|quisiesen|quisieses|queríamos|querríais|queriendo|querremos|quincenos|quincenas|quisieren|quisieres|quisieron|quisieran|quisieras|podríamos|pudierais|pudiereis|pudieseis|pudisteis|ochentena|ochenteno|terciaria|solierais|solieseis|terciario|tredécima|tredécimo|treintena|undécimos|undécimas|veintenos|veintenas|treinteno|trigésima|trigésimo|vigésimos|vigésimas|veintiuno|veintidós|veintésima|veintésimo|veintiocho|veintiséis|veintitrés|trigésimos|trigésimas|treintenos|treintenas|tredécimos|tredécimas|terciarios|soliéramos|soliésemos|terciarias|ochentenos|ochentenas|octogésimo|octogésima|nonagésima|nonagésimo|pudiéramos|pudiéremos|pudiésemos|quisiereis|quisieseis|quisierais|querríamos|quisisteis|quinientos|sexagésima|sexagésimo|demasiados|diecisiete|duodécimas|duodécimos|doscientos|demasiadas|diecinueve|decimonona|decimonono|estaríamos|estuvieran|estuvieras|estuvieren|estuvieres|estuvieron|estuviesen|estuvieses|hubiéramos|hubiéremos|hubiésemos|catorcenas|centésimos|centésimas|catorcenos|cualquiera|cuatrillón|debiéramos|debiéremos|debiésemos|decimasexta|decimoctava|decimoctavo|cincuentena|cincuenteno|billonésima|billonésimo|millonésima|millonésimo|estuvieseis|estuvisteis|estuviereis|estuvierais|decimononos|decimononas|decimosexta|dieciochena|decimosexto|ducentésima|ducentésimo|dieciocheno|sexagésimos|sexagésimas|setecientos|quisiéramos|quisiéremos|quisiésemos|seiscientos|quienquiera|nonagésimos|nonagésimas|novecientos|octogésimas|octogésimos|ochocientos|trescientos|veintésimos|verbigracia|veintésimas|veintinueve|veinticinco|veintisiete|veinteocheno|veintiochena|veinticuatro|veintidosena|veintidoseno|veintiocheno|tricentésima|tricentésimo|veinteochena|sexcentésima|sexcentésimo|septuagésima|septuagésimo|dieciochenos|diezmilésimo|diezmilésima|ducentésimos|ducentésimas|decimosextos|decimotercia|dieciochenas|decimotercio|decimosextas|decimoquinto|decimonoveno|decimoquinta|decimocuarto|decimonovena|estuviéramos|estuviéremos|estuviésemos|millonésimos|millonésimas|billonésimos|billonésimas|cincuentenos|cincuentenas|cienmilésimo|cienmilésima|cualesquiera|cuadragésima|cuadragésimo|decimoctavos|decimocuarta|decimoctavas|decimasextas|decimaoctava|decimaquinta|decimacuarta|decimanovena|decimanovenas|decimacuartas|decimaquintas|decimaoctavas|decimaséptima|decimatercera|decimocuartas|cuadragésimos|cuadragésimas|cuatrocientos|cienmilésimas|cienmilésimos|decimonovenas|decimocuartos|decimoquintas|decimonovenos|decimoquintos|decimotercios|decimotercias|decimoséptimo|decimoséptima|diezmilésimas|diezmilésimos|septuagésimos|septuagésimas|sexcentésimos|sexcentésimas|quienesquiera|quingentésimo|quincuagésima|quincuagésimo|quingentésima|veinteochenas|tricentésimos|tricentésimas|veintiochenos|veintiseisena|veintiseiseno|veintidosenos|veintidosenas|veintiochenas|veinteochenos|veinticuatrena|veinticuatreno|veintiseisenos|veintiseisenas|treintaidoseno|treintaidosena|quingentésimas|quincuagésimos|quincuagésimas|quingentésimos|octingentésima|octingentésimo|noningentésimo|noningentésima|decimoséptimas|decimoséptimos|milmillonésima|milmillonésimo|decimaterceras|decimaséptimas|milmillonésimos|milmillonésimas|diezmillonésimo|diezmillonésima|noningentésimas|noningentésimos|octingentésimos|octingentésimas|septingentésimo|septingentésima|treintaidosenas|treintaidosenos|veinticuatrenos|veinticuatrenas|septingentésimas|septingentésimos|diezmillonésimas|diezmillonésimos|cuadringentésima|cuadringentésimo|cuadringentésimos|cuadringentésimas";


        /// <summary>
        /// Existing Words Pattern
        /// </summary>
        const string _coRegExIrrelevantWordsPattern =
           @"^(.\s+)|(?<!\w)((\W|{0})\b|(?<!\S)\S(?!\S)| (?<!\S)\S(?=\s)|(?<=\s)\S(?!\S))(?!\w)|(\s+.)$";


        /// <summary>
        /// Existing Words Pattern
        /// </summary>
        const string _coRegExIrrelevantWordsWidePattern =
           @"^(.\s+)|(?<!\w)((\W|{0})\b|(?<!\S)\S(?!\S)| (?<!\S)\S(?=\s)|(?<=\s)\S(?!\S))(?!\w)|(\s+.)$";



        /// <summary>
        /// Shared by all instances and by the static helpers. The most recent constructor call with
        /// useful input decides which culture's stop words they use.
        /// </summary>
        static Regex _regEx;
        static Regex _regExWide;

        /// <summary>
        /// Two-letter ISO language code. GetPattern picks the Spanish stop word list for es and the
        /// English one for any other value, including null.
        /// </summary>
        public static string CultureName { get; private set; }



        /// <summary>
        /// Builds free text expression
        /// </summary>
        /// <param name="searchTerms">Keywords or an exact text phrase</param>
        public FreeTextExpression(string searchTerms, bool useLikeStyle = true, bool moreAccurate = false)
        {
            // Text expression output
            if (!searchTerms.IsUseful()) return;

            // Read again on every construction, so a culture change between searches takes effect
            // here. The static helpers keep whatever regexes were built last.
            CultureName = GlobalizationUtilities.ActiveCultureInfo.TwoLetterISOLanguageName;

            // The static helpers below use _regEx and _regExWide, and build them on first use if no
            // constructor has run with a useful search term yet.
            _regEx = GetRegularExpresion(wide: false);
            _regExWide = GetRegularExpresion(wide: true);


            string ret = searchTerms;

            // Exact free text.
            bool isFreeTextQuoteExactExpression = _regexIsFreeTextQuoteExactExpression.IsMatch(searchTerms);
            // Forcing accuracy wraps the raw terms in quotes unless they are already quoted, e.g.
            // red car becomes "red car". The next branch then keeps them as a phrase.
            if (moreAccurate && !isFreeTextQuoteExactExpression)
            {
                ret = string.Concat("\"", searchTerms, "\"");
                isFreeTextQuoteExactExpression = true;
            }

            // The quoted test only checks that the first and last characters are double quotes. So
            // "red" OR "car" also counts as an exact expression and is stored verbatim, stop words
            // included.
            if (isFreeTextQuoteExactExpression)
            {
                // "phrase" search which means all words must appear in the text.
                // Do not remove words in SearchTerm. Use SearchTermStore instead.
                this.SearchExpression = ret;
            }
            else
            {
                // Keywords search which means ANY word can appear in the text.
                // Do not remove words in SearchTerm. Use SearchTermStore instead.
                ret = RemoveIrrelevantWords(searchTerms, false);

                // Only this keyword branch loses stop words. For example, with English active, the
                // red car becomes red car before it is formatted.
                if (useLikeStyle)
                    this.SearchExpression = ret.ToFreeTextLikeToken(startsWith: true, endsWith: true,
                        allowMultipleWhitespaces: true, allowMultipleCharachter: true);
                else
                    // Literal en true: con false había problemas para buscar "hola".
                    this.SearchExpression = ret.ToFreeTextExpression(literal: true);

            }
        }



        /// <summary>
        /// Search expression.
        /// </summary>
        public string SearchExpression { get; }




        /// <summary>
        /// Runs the non-wide regex over the stored expression rather than the raw input, then
        /// splits on spaces and drops empty entries. A null SearchExpression, left when the
        /// constructor returned early, yields an empty array. It reads _regEx as last set by a
        /// constructor or by EnsureRegexes.
        /// </summary>
        public string[] SignificantTokens
        {
            get
            {
                string input = this.SearchExpression.OrEmpty("");
                return _regEx.Replace(input, _coSpaceReplacement)
                                                 .Split(new char[] { _coSpaceReplacement[0] }, StringSplitOptions.RemoveEmptyEntries);

            }
        }


        /// <summary>
        /// The pattern depends on CultureName at call time, and the cache lookup is keyed by the
        /// pattern and the options. IgnoreCase lets The and THE match the lowercase lists.
        /// Multiline makes ^ and $ apply at each line.
        /// </summary>
        static Regex GetRegularExpresion(bool wide = false)
        {
            string pattern = GetPattern(CultureName, wide);
            return RegularExpressionCache
                          .Instance
                          .GetOrAdd(pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
        }

        /// <summary>
        /// Builds the regexes only when either is missing, and reads the culture only if none has
        /// been set yet. Once both exist, later culture changes don't reach the static helpers
        /// until a constructor runs.
        /// </summary>
        private static void EnsureRegexes()
        {
            if (_regEx != null && _regExWide != null) return;
            if (CultureName == null)
                CultureName = GlobalizationUtilities.ActiveCultureInfo.TwoLetterISOLanguageName;
            _regEx = GetRegularExpresion(wide: false);
            _regExWide = GetRegularExpresion(wide: true);
        }




        #region [:: Methods static ::]

        /// <summary>
        /// Eliminate irrelevant words from a string using a regular expression.
        /// </summary>
        /// <param name="input">Input string.</param>
        /// <param name="includeLogicalTokens">Flag which includes logical words like: OR, AND, NEAR.</param>
        public static string RemoveIrrelevantWords(string input, bool includeLogicalTokens = false)
        {
            string ret;

            input = input.OrEmpty(""); // No podemos hacer trim porque puede borrar espacios al inicio y final. "Hola " -> "Hola"
            EnsureRegexes();

            if (includeLogicalTokens)
            {
                ret = _regExWide.Replace(input, " ");
            }
            else
            {
                ret = _regEx.Replace(input, " ");
            }

            // Replacements leave runs of spaces, some at the ends. Splitting with
            // RemoveEmptyEntries and joining with one space collapses and trims them. Trace: the
            // red car turns into space red car after the regex, then into red car. Only the space
            // character separates words here.
            string[] coWords = ret.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return String.Join(" ", coWords);
        }



        /// <summary>
        /// Use _regEx to extract words from input string
        /// </summary>
        /// <param name="input"></param>
        /// <param name="includeLogicalTokens"></param>
        /// <returns></returns>
        public static string[] GetSignificantTokens(string input, bool includeLogicalTokens = false)
        {
            // Does the same filtering as RemoveIrrelevantWords but returns the words as an array.
            // For example, the red car gives the two tokens red and car.
            input = input.OrEmpty("");
            EnsureRegexes();

            string words = includeLogicalTokens ? _regExWide.Replace(input, " ")
                                                 : _regEx.Replace(input, " ");
                                                 

            return words.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }






        /// <summary>
        /// Asegura una expresion Text Literal
        /// </summary>
        /// <param name="tokens">Texto a dar formato</param>
        /// <returns>Retorna el texto formateado</returns>
        public static FreeTextExpression EnsureMoreAccurateExpression(string tokens)
        {
            // Turns off like style and forces accuracy, so useful terms end up quoted and stored
            // as a single phrase.
            return new FreeTextExpression(tokens, false, moreAccurate: true);
        }



        /// <summary>
        /// Rebuilds an accurate expression where a or b must exists
        /// </summary>
        /// <param name="tokens"></param>
        /// <returns></returns>
        public static FreeTextExpression RebuildMoreAccurateExpressionOr(string tokens)
        {
            return BuildMoreAccurateExpression(tokens, _OR);
        }

        /// <summary>
        /// Rebuilds an accurate expression where a and b must exists
        /// </summary>
        /// <param name="tokens"></param>
        /// <returns></returns>
        public static FreeTextExpression RebuildMoreAccurateExpressionAnd(string tokens)
        {
            return BuildMoreAccurateExpression(tokens, _AND);
        }

        /// <summary>
        /// Rebuilds an accurate expression where a and b must exists in a close place.
        /// </summary>
        /// <param name="tokens"></param>
        /// <returns></returns>
        public static FreeTextExpression RebuildMoreAccurateExpressionNear(string tokens)
        {
            return BuildMoreAccurateExpression(tokens, _NEAR);
        }

        private static FreeTextExpression BuildMoreAccurateExpression(string tokens, string logical)
        {
            // Input made only of stop words leaves no words; the Aggregate below then yields an
            // empty string.
            tokens.AssertRequired(nameof(tokens));

            // The logical-tokens flag selects the wide regex. SplitByNoWords then breaks the
            // filtered text into words.
            string toksWithoutIrrelevances = RemoveIrrelevantWords(tokens, true);
            string[] words = toksWithoutIrrelevances.SplitByNoWords(false, false);

            // Aggregate calls the lambda only between elements. The words red and car with AND
            // give both words passed through ToQuotedString around AND. A single word such as car
            // comes back unchanged, without ToQuotedString. With three or more words, the already
            // joined left side goes through ToQuotedString again at each step.
            string buildedAccurateQuery = words.DefaultIfEmpty(string.Empty).Aggregate((c, n) => $"{c.ToQuotedString(false)} {logical} {n.ToQuotedString(false)}");

            // The joined query goes back through the constructor with neither like style nor
            // forced accuracy. If it starts and ends with a double quote it is kept verbatim.
            // Otherwise stop words are removed from it again.
            return new FreeTextExpression(buildedAccurateQuery, false, false);
        }



        /// <summary>
        /// Invalid expresions
        /// </summary>
        static readonly Regex _regCleanSearchExpresion = new Regex(@"(?:^|\s)((\w\W|\W\w))(?=\s|$)|(?:^|\s)\w(?=\s|$)|(?:^|\s)\W(?=\s|$)|(?:^|\s)([\W]+)(?=\s|$)", RegexOptions.None);
        /// <summary>
        /// Matches a standalone three-character token whose middle character is not a word
        /// character, such as b-c or a.b, together with the whitespace before it.
        /// </summary>
        static readonly Regex _regThreeCharsWithNonCharInTheMiddleExpresion = new Regex(@"(?:^|\s)(\w\W\w)(?=\s|$)", RegexOptions.None);


        /// <summary>
        /// Exact quoted expression
        /// </summary>
        static readonly Regex _regexIsFreeTextQuoteExactExpression = new Regex(@"^[""][\w\W]*[""]$", RegexOptions.None);


        /// <summary>
        /// Invalid expresions
        /// </summary>
        public static string CleanInvalidExpresions(string text)
        {

            // Quoted input is returned untouched. Everything else is cleared of standalone junk
            // tokens in two passes.
            bool isFreeTextQuoteExactExpresionCompleta = _regexIsFreeTextQuoteExactExpression.IsMatch(text);

            if (isFreeTextQuoteExactExpresionCompleta)
            {
                return text;
            }
            else
            {

                // The first pass removes standalone tokens that are a single character, a word
                // character next to a non-word character, or any run of non-word characters, each
                // with the whitespace before it. Trace: in a b-c ok, the a goes here and b-c goes
                // in the second pass. The result is ok preceded by spaces, because neither pass
                // collapses whitespace.
                string ret = _regCleanSearchExpresion.Replace(text.OrEmpty(""), " ");
                ret = _regThreeCharsWithNonCharInTheMiddleExpresion.Replace(ret.OrEmpty(""), " ");

                return ret;

            }

        }

        #endregion

        /// <summary>
        /// Builds the irrelevant-words regex by putting the whole stop word list into the {0} slot
        /// of the (\W|{0}) group, so each stop word becomes an alternative. A match must end at a
        /// word boundary and have no word character before or after it. With the English list, the
        /// is removed while theory and theme survive, because a word character follows the. The
        /// other alternatives drop a single character at the start or end of a line next to
        /// whitespace, and any lone non-space character.
        /// </summary>
        static string GetPattern(string langugageName, bool wide = false)
        {
            string stopwordsPattern = null;

            switch (langugageName)
            {
                // Only es selects the Spanish list, since CultureName holds a two-letter code and
                // never a regional name.
                case "es":
                    stopwordsPattern = _cofreeTextStopwordsSpa;
                    break;
                default:
                    stopwordsPattern = _cofreeTextStopwordsEng;
                    break;
            }

            string basePattern = wide ? _coRegExIrrelevantWordsWidePattern : _coRegExIrrelevantWordsPattern;

            return string.Format(basePattern, stopwordsPattern);
        }
    }

}
