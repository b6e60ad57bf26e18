using System;
using System.Linq;
using System.Threading.Tasks;

namespace Brabenia.Domain.Common
{
    /// <summary>
    /// Global definitions.
    /// </summary>
    public partial class Definitions
    {
        /// <summary>
        /// Represents the available scan mode in search queries.
        /// </summary>
        public enum MeaningDirectionScan
        {
            /// <summary>
            /// None.
            /// </summary>
            None = 0,
            /// <summary>
            /// Client.
            /// </summary>
            Client = 1,
            /// <summary>
            /// Server.
            /// </summary>
            Server = 2
        }
        /// <summary>
        /// Represents the search position relative to the value to be searched.
        /// It uses to launch queries.
        /// </summary>
        public enum SearchPosition
        {
            /// <summary>
            /// Contains.
            /// </summary>
            Contains = 0,
            /// <summary>
            /// Not contains.
            /// </summary>
            NotContains = 1,
            /// <summary>
            /// Start with.
            /// </summary>
            StartWith = 2,
            /// <summary>
            /// Not start with.
            /// </summary>
            NotStartWith = 3,
            /// <summary>
            /// End with.
            /// </summary>
            EndWith = 4,
            /// <summary>
            /// Not end with.
            /// </summary>
            NotEndWith = 5,
            /// <summary>
            /// Free text contains.
            /// </summary>
            FreeTextContains = 6,
            /// <summary>
            /// Not free text contains.
            /// </summary>
            NotFreeTextContains = 7,
            /// <summary>
            /// Equal.
            /// </summary>
            Equal = 8,
            /// <summary>
            /// Not equal.
            /// </summary>
            NotEqual = 9
        }



        /// <summary>
        /// Represents the data types of a metaproperty declaration, it determines its structure and storage functions assignated to it. 
        ///</summary>
        [Serializable]
        public enum DataType
        {
            /// <summary>
            /// String data.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Text = 0,
            /// <summary>
            /// Integer data.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Integer = 1,
            /// <summary>
            /// Money data (System.Decimal).
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Money = 2,
            /// <summary>
            /// Numeric data.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Numeric = 3,
            /// <summary>
            /// Boolean Data.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Boolean = 4,
            /// <summary>
            /// Percentage.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Percentage = 5,
            /// <summary>
            /// Date.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DateTime = 6,
            /// <summary>
            /// Only Date.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Date = 7,
            /// <summary>
            /// Only Time.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Time = 8,
            /// <summary>
            /// Indicates a filename.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            File = 9,
            /// <summary>
            /// Image data
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Image = 10,
            /// <summary>
            /// Long or memo text.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            LargeText = 11,
            /// <summary>
            /// E-mail address.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Email = 12,
            /// <summary>
            /// Web address.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Url = 13,
            /// <summary>
            /// Minimum and maximum range separated by "-" character.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Range = 14,
            /// <summary>
            /// Rich text with html format.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Html = 15,
            /// <summary>
            /// Programmed fields.
            /// This type is not available in the dialog type box, it is used automatically
            /// when po_cuscode field is active. Takes HTML source code.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CustomCode = 16,
            /// <summary>
            /// Xml data.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Xml = 17,
            /// <summary>
            /// Value from a lookup list.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ListLookup = 18,
            /// <summary>
            /// Decimal number shown as its text (grid columns).
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Decimal = 19,
            /// <summary>
            /// Currency amount shown as its text (grid columns).
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Currency = 20,
            /// <summary>
            /// Plain string shown as its text (grid columns).
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            String = 21
        }


        /// <summary>
        /// Represents the way to get the metaproperties to be displayed in the <c>Explorer></c>.
        /// </summary>
        public enum LookupWay
        {
           /// <summary>
           /// Do not  query the catalog. Fast lookup.
           /// </summary>
           [System.Xml.Serialization.XmlEnum("default")]
           Default = 0,
           /// <summary>
           /// Querys the catalog recursively.
           /// </summary>
           [System.Xml.Serialization.XmlEnum("recursive")]
           Recursive = 1
        }

        /// <summary>
        /// Specifies the lookup mode when obtaining metaproperties from a node.
        /// </summary>
        public enum LookupMode
        {
            /// <summary>
            /// Before finding a metaproperty declaration, the search stops.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("singleton")]
            Singleton = 0,
            /// <summary>
            /// The search continues until the metaproperty is not found.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("multiple")]
            Multiple = 1
        }

        /// <summary>
        /// Represents the position in a list.
        /// </summary>
        public enum ListPosition
        {
            /// <summary>
            /// Last.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("last")]
            Last = 0,
            /// <summary>
            /// First.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("first")]
            First = 1,
            /// <summary>
            /// At an index.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("index")]
            Index = 2
        }


        /// <summary>
        /// The class key.
        /// </summary>
        [Serializable]
        public enum ClassKey
        {
            /// <summary>
            /// Three degree instance.
            /// </summary>
            N_3D = 0,
            /// <summary>
            /// DD instance.
            /// </summary>
            N_DD = 1,
            /// <summary>
            /// 35 D instance.
            /// </summary>
            N_35D = 2,
            /// <summary>
            /// D35 instance.
            /// </summary>
            N_D35 = 3,
            /// <summary>
            /// Not defined key.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            None = 4,
            /// <summary>
            /// Account class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ACCOUNT = 5,
            /// <summary>
            /// Ad source class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            AD_SOURCE = 6,
            /// <summary>
            /// Address class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ADDRESS = 7,
            /// <summary>
            /// Agreement class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            AGREEMENT = 8,
            /// <summary>
            /// Amendment class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            AMENDMENT = 9,
            /// <summary>
            /// Area class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            AREA = 10,
            /// <summary>
            /// Administration budgets class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            BUDGET = 11,
            /// <summary>
            /// Business rules class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            BUSINESS_RULES = 12,
            /// <summary>
            /// Calendar class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CALENDAR = 13,
            /// <summary>
            /// Credit charge class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CHARGE = 14,
            /// <summary>
            /// Collect class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            COLLECT = 15,
            /// <summary>
            /// Commissions class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            COMMISSION = 16,
            /// <summary>
            /// Contact event class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CONTACT_EVENT = 17,
            /// <summary>
            /// Contract class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CONTRACT = 18,
            /// <summary>
            /// Credit class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CREDIT = 19,
            /// <summary>
            /// Customer ranking class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CUSTOMER_RANKING = 20,
            /// <summary>
            /// Database class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DATABASE = 21,
            /// <summary>
            /// Debit class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DEBIT = 22,
            /// <summary>
            /// Deposit class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DEPOSIT = 23,
            /// <summary>
            /// Developer class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DEVELOPER = 24,
            /// <summary>
            /// Development class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DEVELOPMENT = 25,
            /// <summary>
            /// Development company class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DEVELOPMENT_COMPANY = 26,
            /// <summary>
            /// Document class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DOCUMENT = 27,
            /// <summary>
            /// Email class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            EMAIL = 28,
            /// <summary>
            /// Entity agent class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ENTITY_AFFILIATE = 29,
            /// <summary>
            /// Exception class. Error definition.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            EXCEPTION = 30,
            /// <summary>
            /// Feature class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            FEATURE = 31,
            /// <summary>
            /// Feature container class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            FEATURE_CONTAINER = 32,
            /// <summary>
            /// Financial class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            FINANCIAL = 33,
            /// <summary>
            /// Floor class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            FLOOR = 34,
            /// <summary>
            /// Folder class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            FOLDER = 35,
            /// <summary>
            /// Goal class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            GOAL = 36,
            /// <summary>
            /// Group class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            GROUP = 37,
            /// <summary>
            /// Group container class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            GROUP_CONTAINER = 38,
            /// <summary>
            /// Investor class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            INVESTOR = 39,
            /// <summary>
            /// Lists class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            LISTS = 40,
            /// <summary>
            /// Model Class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            MODEL = 41,
            /// <summary>
            /// Undefined entity.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            NONE = 42,
            /// <summary>
            /// Organization class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ORGANIZATION = 43,
            /// <summary>
            /// Parking space class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PARKING = 44,
            /// <summary>
            /// People class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PEOPLE = 45,
            /// <summary>
            /// Portal page class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PORTAL_PAGE = 46,
            /// <summary>
            /// Portal related item class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PORTAL_RELATED_ITEM = 47,
            /// <summary>
            /// Project class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PROJECT = 48,
            /// <summary>
            /// Project setting class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PROJECT_SETTING = 49,
            /// <summary>
            /// Message queue class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            QUEUE_CONTAINER = 50,
            /// <summary>
            /// Referal class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            REFERAL = 51,
            /// <summary>
            /// Report class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            REPORT = 52,
            /// <summary>
            /// Report collection class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            REPORT_COLLECTION = 53,
            /// <summary>
            /// Request class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            REQUEST = 54,
            /// <summary>
            /// Roles class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ROLES = 55,
            /// <summary>
            /// Sales event class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SALES_EVENT = 56,
            /// <summary>
            /// Scheduled class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SCHEDULED = 57,
            /// <summary>
            /// Search class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SEARCH = 58,
            /// <summary>
            /// Search container class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SEARCH_CONTAINER = 59,
            /// <summary>
            /// System event class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SYS_EVENT = 60,
            /// <summary>
            /// Root object.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SYSTEM_ROOT = 61,
            /// <summary>
            /// Task class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            TASK = 62,
            /// <summary>
            /// Task collection class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            TASK_COLLECTION = 63,
            /// <summary>
            /// Temoporaly anchor class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            TMP_ANCHOR = 64,
            /// <summary>
            /// Unit class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            UNIT = 65,
            /// <summary>
            /// User class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            USER = 66,
            /// <summary>
            /// User collection class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            USER_COLLECTION = 67,
            /// <summary>
            /// Virtual Class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            VIRTUAL = 68,
            /// <summary>
            /// Workflow class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            WORKFLOW = 69,
            /// <summary>
            /// Workflow queue class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            WORKFLOW_QUEUE = 70,
            /// <summary>
            /// Workflow rule class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            WORKFLOW_RULE = 71,
            /// <summary>
            /// Workflow step class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            WORKFLOW_STEP = 72,
            /// <summary>
            /// Entregable class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DELIVERABLE = 73,
            /// <summary>
            /// Income class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            INCOME = 74,
            /// <summary>
            /// Opportunity class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            OPPORTUNITY = 75,
            /// <summary>
            /// Plan class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PLAN = 76,
            /// <summary>
            /// Product class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PRODUCT = 77,
            /// <summary>
            /// Schedule class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SCHEDULE = 78,
            /// <summary>
            /// Profile class.
            /// </summary>
            PROFILE = 79
        }

        /// <summary>
        /// Represents the component kind.
        /// </summary>
        public enum ComponentKind
       {
           /// <summary>
           /// Element = E.
           /// </summary>
           [System.Xml.Serialization.XmlEnum]
           Component = 0,
           /// <summary>
           /// Package = K.
           /// </summary>
           [System.Xml.Serialization.XmlEnum]
           Compound = 1,
           /// <summary>
           /// Odoe = CD.
           /// </summary>
           [System.Xml.Serialization.XmlEnum]
           Class = 2,
           /// <summary>
           /// Odoe = TD.
           /// </summary>
           [System.Xml.Serialization.XmlEnum]
           Type = 3,
           /// <summary>
           /// Entity = N.
           /// </summary>
           [System.Xml.Serialization.XmlEnum]
           Entity = 4,
           /// <summary>
           /// Entity Attribute = V.
           /// </summary>
           [System.Xml.Serialization.XmlEnum]
           Attribute = 5,
           /// <summary>
           /// None.
           /// </summary>
           [System.Xml.Serialization.XmlEnum]
           None = 6
       }

        /// <summary>
        /// The filter operator.
        /// </summary>
        public enum FilterOperator
        {
            /// <summary>
            /// Equals to
            /// </summary>
            IsEqualTo,
            /// <summary>
            /// Less than
            /// </summary>
            IsLessThan,
            /// <summary>
            /// Less than or equal to
            /// </summary>
            IsLessThanOrEqualTo,
            /// <summary>
            /// Is not equals to
            /// </summary>
            IsNotEqualTo,
            /// <summary>
            /// Greater than or equals to
            /// </summary>
            IsGreaterThanOrEqualTo,
            /// <summary>
            /// Greater than
            /// </summary>
            IsGreaterThan,
            /// <summary>
            /// Is part of, only in the beginning
            /// </summary>
            StartsWith,
            /// <summary>
            /// Is same as, only in the end.
            /// </summary>
            EndsWith,
            /// <summary>
            /// Is part of. In any part.
            /// </summary>
            Contains,
            /// <summary>
            /// It was included in.
            /// </summary>
            IsContainedIn,
            /// <summary>
            /// It contains free text defined by the user.
            /// </summary>
            ContainsFreeText,
            /// <summary>
            /// Not contains
            /// </summary>
            NotContains,
            /// <summary>
            /// Not contains free text
            /// </summary>
            NotContainsFreeText,
            /// <summary>
            /// Not starts with
            /// </summary>
            NotStartsWith,
            /// <summary>
            /// Not ends with
            /// </summary>
            NotEndsWith,
            /// <summary>
            /// Exists
            /// </summary>
            Exists,
            /// <summary>
            /// Not exists
            /// </summary>
            NotExists,
            /// <summary>
            /// Exclude keys
            /// </summary>
            ExcludeKeys,
            /// <summary>
            /// Include keys
            /// </summary>
            IncludeKeys
        }
        /// <summary>
        /// The role key.
        /// </summary>
        public enum RuleTypeKey
        {
            /// <summary>
            /// Entry point.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Entry = 0,
            /// <summary>
            /// Assignment point.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Assignment = 1,
            /// <summary>
            /// Creation .
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Creation = 2,
            /// <summary>
            /// Processing point.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Processing = 3,
            /// <summary>
            /// Validation point.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Validation = 4,
            /// <summary>
            /// Terminal point.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Terminal = 5,
            /// <summary>
            /// Gateway point.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Gateway = 6,
            /// <summary>
            /// All the roles.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            All = 7
        }
        /// <summary>
        /// The through flag.
        /// </summary>
        public enum ThreePaymentStatus
        {
            /// <summary>
            /// With XmlEnum carrying no name, the member name itself is the XML text, so None is
            /// written and read as "None". Renaming any member here changes the serialized form and
            /// breaks reading of stored XML.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            None = 0,
            /// <summary>
            /// Earned is written as "Earned" in XML and holds 1. The explicit numbers keep each
            /// value fixed even if the members are reordered.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Earned = 1,
            /// <summary>
            /// Due is written as "Due" and holds 2. Keep the number unchanged wherever the numeric
            /// value is stored or compared.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Due = 2,
            /// <summary>
            /// Paid is written as "Paid" and holds 3, the highest value in this enumeration.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Paid = 3
        }

        /// <summary>
        /// Represents the permitted parameter directions for data access definition. 
        /// Specifies whether the parameter is input, output or none.
        ///</summary>
        public enum ParameterDirection
        {
           /// <summary>
           /// The XML text is the lowercase "none", not the member name. Reading "None" with a
           /// capital letter will not match this member in XmlSerializer.
           /// </summary>
           [System.Xml.Serialization.XmlEnum("none")]
           None = 0,
           /// <summary>
           /// Written and read as "in". The name given to XmlEnum is what counts in XML, so the
           /// member can be renamed without affecting stored data, but the string cannot change.
           /// </summary>
           [System.Xml.Serialization.XmlEnum("in")]
           In = 1,
           /// <summary>
           /// Written and read as "out". Changing this string breaks existing XML that uses it.
           /// </summary>
           [System.Xml.Serialization.XmlEnum("out")]
           Out = 2,
           /// <summary>
           /// Written and read as "constructor". The value 3 is set explicitly, so members added
           /// later need their own numbers to avoid clashing with it.
           /// </summary>
           [System.Xml.Serialization.XmlEnum("constructor")]
           Constructor = 3
        }

        /// <summary>
        /// Represents the container three states. 
        ///</summary>
        public enum ContainerThreeState
        {
            /// <summary>
            /// There is no member with value 0, so default(ContainerThreeState) and an
            /// uninitialized field hold 0, which matches no named state. Enum.IsDefined returns
            /// false for it and ToString gives "0".
            /// </summary>
            HiddenChildren = -1,
            /// <summary>
            /// The values are 1 and -1 rather than 0 and 1, so the two states are distinct from
            /// each other and from the unset default of 0. Both is 2.
            /// </summary>
            VisibleChildren = 1,
            /// <summary>
            /// Can contains children.
            /// </summary>
            Both = 2
        }
        /// <summary>
        /// Represents the permission severity types that can be grandted to users or roles. 
        ///</summary>
        [Serializable]
        public enum PermissionKey
        {
            /// <summary>
            /// No rights.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("N")]
            None = 0,
            /// <summary>
            /// Read rights.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("R")]
            READ = 1,
            /// <summary>
            /// Write rights.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("W")]
            WRITE = 2,
            /// <summary>
            /// Execute rights.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("X")]
            EXECUTE = 3,
            /// <summary>
            /// Delete rights.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("D")]
            DELETE = 4,
            /// <summary>
            /// View rights.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("V")]
            VIEW = 5,
            /// <summary>
            /// Inherited read rights.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("IR")]
            INHERIT_READ = 6,
            /// <summary>
            /// Inherited view rights.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("IV")]
            INHERIT_VIEW = 7,
            /// <summary>
            /// Inherited write rights.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("IW")]
            INHERIT_WRITE = 8,
            /// <summary>
            /// Inherited execute rights.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("IE")]
            INHERIT_EXECUTE = 9,
            /// <summary>
            /// Inherited delete rights.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("ID")]
            INHERIT_DELETE = 10
        }

        /// <summary>
        /// Elements of the main area of the application window.
        /// </summary>
        public enum PrimaryThreeState
        {
            /// <summary>
            /// Both is declared first but holds 2; the order of declaration has no effect on the
            /// values. As with ContainerThreeState, there is no 0 member, so
            /// default(PrimaryThreeState) is an unnamed value. Primary is 1 and NonPrimary is -1.
            /// </summary>
            Both = 2,
            /// <summary>
            /// Primary.
            /// </summary>
            Primary = 1,
            /// <summary>
            /// NonPrimary.
            /// </summary>
            NonPrimary = -1
        }

        /// <summary>
        /// The procedure type.
        /// </summary>
        public enum ProcedureType
        {
            /// <summary>
            /// Undefined state.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            None = 0,
            /// <summary>
            /// Used for workflow process.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Workflow = 1
        }

        /// <summary>
        /// Represents the possible criteria to metaproperty list ordering.
        /// </summary>
        public enum OrderByDirection
        {
            /// <summary>
            /// Ascendent criteria.
            /// </summary>
            Ascendant = 0,
            /// <summary>
            /// Descendant criteria.
            /// </summary>
            Descendant = 1
        }

        /// <summary>
        /// Represents the permitted comparison operations.
        /// </summary>
        public enum ComparisonOperator
        {
            /// <summary>
            /// Equal two values.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("eq")]
            Equal = 0,
            /// <summary>
            /// Not equal.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("noteq")]
            NotEqual = 1,
            /// <summary>
            /// Greater than two values.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("gt")]
            GreaterThan = 2,
            /// <summary>
            /// Greater or equal than.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("gteq")]
            GreaterThanOrEqual = 3,
            /// <summary>
            /// Lower than.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("lt")]
            LowerThan = 4,
            /// <summary>
            /// Lower than or equal.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("lteq")]
            LowerThanOrEqual = 5,
            /// <summary>
            /// Contains.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("contains")]
            Contains = 6,
            /// <summary>
            /// Not contains.
            /// </summary>
            [System.Xml.Serialization.XmlEnum("notcontains")]
            NotContains = 7
        }

        /// <summary>
        /// Represents the category key.
        /// </summary>
        [Serializable]
        public enum LookupListKey
        {
            /// <summary>
            /// None.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            None = 0,
            /// <summary>
            /// Advertisising categories.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            AD_CATEGORY = 1,
            /// <summary>
            /// Advertisising event types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            AD_EVENT_TYPE = 2,
            /// <summary>
            /// Amendment types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            AMENDMENT_TYPES = 3,
            /// <summary>
            /// Amortization types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            AMORTIZATION_TYPE = 4,
            /// <summary>
            /// Areas indicators.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            AREAS_INDICATORS = 5,
            /// <summary>
            /// Banking  authors.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            BANK_COMMUNICATION_AUTHOR = 6,
            /// <summary>
            /// Banking communication types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            BANK_COMUNICATION_TYPES = 7,
            /// <summary>
            /// Banking decissions.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            BANK_DECISION = 8,
            /// <summary>
            /// Banking names.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            BANK_NAME = 9,
            /// <summary>
            /// Budget types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            BUDGET_TYPES = 10,
            /// <summary>
            /// Reasons of purchase.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            BUY_REASONS = 11,
            /// <summary>
            /// Cancel reason.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CANCEL_REASON = 12,
            /// <summary>
            /// Closing cost types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CLOSING_COST_TYPE = 13,
            /// <summary>
            /// Comment types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            COMMENT_TYPES = 14,
            /// <summary>
            /// Commission states.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            COMMISSION_STATUS = 15,
            /// <summary>
            /// Commission types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            COMMISSION_TYPES = 16,
            /// <summary>
            /// Complaint types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            COMPLAINT_TYPES = 17,
            /// <summary>
            /// Complaint status.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            COMPLAINTS_STATUS = 18,
            /// <summary>
            /// Contact reasons.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CONTACT_REASONS = 19,
            /// <summary>
            /// Contact reasons old.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CONTACT_REASONS_OLD = 20,
            /// <summary>
            /// Contact source.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CONTACT_SOURCE = 21,
            /// <summary>
            /// Contact source old.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CONTACT_SOURCE_OLD = 22,
            /// <summary>
            /// Contact type.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CONTACT_TYPE = 23,
            /// <summary>
            /// Contact type old.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CONTACT_TYPE_OLD = 24,
            /// <summary>
            /// Country.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            COUNTRY = 25,
            /// <summary>
            /// Credit type.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CREDIT_TYPE = 26,
            /// <summary>
            /// Credit type2.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CREDIT_TYPE_2 = 27,
            /// <summary>
            /// Currency.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CURRENCY = 28,
            /// <summary>
            /// Customer ranking.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CUSTOMER_RANKING = 29,
            /// <summary>
            /// Customer sales envent type.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CUSTSALESEVENT_TYPE = 30,
            /// <summary>
            /// Delivery status.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DELIVERY_STATUS = 31,
            /// <summary>
            /// Deposit mvt type.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DEPOSIT_MVT_TYPE = 32,
            /// <summary>
            /// Document type.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DOCUMENT_TYPE = 33,
            /// <summary>
            /// Econocmic activities.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ECONOMIC_ACTIVITIES = 34,
            /// <summary>
            /// Mexican states.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ESTADOS_MEX = 35,
            /// <summary>
            /// Functionalities.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            FUNCTIONALITIES = 36,
            /// <summary>
            /// Goal months.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            GOAL_MONTH = 37,
            /// <summary>
            /// Goal status.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            GOAL_STATUS = 38,
            /// <summary>
            /// Goal years.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            GOAL_YEAR = 39,
            /// <summary>
            /// Hold status.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            HOLD_STATUS = 40,
            /// <summary>
            /// Hold types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            HOLD_TYPE = 41,
            /// <summary>
            /// HUD Loan type.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            HUD_LOAN_TYPE = 42,
            /// <summary>
            /// ID card types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ID_CARD_TYPE = 43,
            /// <summary>
            /// Interest status.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            INTEREST_STATUS = 44,
            /// <summary>
            /// Investor transactions.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            INVESTOR_TRANSACTIONS = 45,
            /// <summary>
            /// Languages.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            LANGUAGES = 46,
            /// <summary>
            /// Loan type.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            LOAN_TYPE = 47,
            /// <summary>
            /// Marital regime.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            MARITAL_REGIME = 48,
            /// <summary>
            /// Marital status.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            MARITAL_STATUS = 49,
            /// <summary>
            /// Model class.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            MODEL_CLASS = 50,
            /// <summary>
            /// Model types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            MODEL_TYPES = 51,
            /// <summary>
            /// Months.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            MONTHS = 52,
            /// <summary>
            /// Movement types.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            MOVEMENT_TYPES = 53,
            /// <summary>
            /// Not buy reason.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            NOT_BUY_REASON = 54,
            /// <summary>
            /// Offer status.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            OFFER_STATUS = 55,
            /// <summary>
            /// Payment method.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PAYMENT_METHOD = 56,
            /// <summary>
            /// Payment methods.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PAYMENT_METHODS = 57,
            /// <summary>
            /// Payment scheme.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PAYMENT_SCHEME = 58,
            /// <summary>
            /// Penalty reaon.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PENALTY_REASON = 59,
            /// <summary>
            /// Price ranges.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PRICE_RANGES = 60,
            /// <summary>
            /// Priority.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PRIORITY = 61,
            /// <summary>
            /// Purchase status.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PURCHASE_STATUS = 62,
            /// <summary>
            /// Purchase type.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PURCHASE_TYPE = 63,
            /// <summary>
            /// Purchase cancel statis.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PURCHASECANCEL_STATUS = 64,
            /// <summary>
            /// Quarters.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            QUARTERS = 65,
            /// <summary>
            /// Reporting period.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            REPORTING_PERIODS = 66,
            /// <summary>
            /// Reporting period future.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            REPORTING_PERIODS_FUTURE = 67,
            /// <summary>
            /// From here on, the members carry no summary. Each XmlEnum without a name uses the
            /// member name as the XML text, so RESPONSIBLE_FOR_COST is written exactly as spelled.
            /// The numbers continue from REPORTING_PERIODS_FUTURE at 67 without gaps.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            RESPONSIBLE_FOR_COST = 68,
            /// <summary>
            /// Written as "SALES_STAGE" and holds 69.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SALES_STAGE = 69,
            /// <summary>
            /// Written as "SEND_TO" and holds 70.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SEND_TO = 70,
            /// <summary>
            /// Written as "SEVERITY_CODES" and holds 71. This is a lookup list key and is separate
            /// from the SeverityStatus enumeration.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SEVERITY_CODES = 71,
            /// <summary>
            /// Written as "SOURCE_OF_FUNDING" and holds 72.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SOURCE_OF_FUNDING = 72,
            /// <summary>
            /// Written as "STATE" and holds 73. It is a different key from STATUS at 126; the names
            /// differ only slightly, so check which one is meant.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            STATE = 73,
            /// <summary>
            /// Written as "TASK_STATUS" and holds 74.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            TASK_STATUS = 74,
            /// <summary>
            /// Written as "TASK_TYPE" and holds 75.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            TASK_TYPE = 75,
            /// <summary>
            /// Written as "TAX_TYPE" and holds 76.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            TAX_TYPE = 76,
            /// <summary>
            /// Written as "TAXPAYER" and holds 77.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            TAXPAYER = 77,
            /// <summary>
            /// Written as "TRANSACTION_TYPE" and holds 78.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            TRANSACTION_TYPE = 78,
            /// <summary>
            /// Written as "UNIT_PURCHASE_STATUS" and holds 79. It is separate from PURCHASE_STATUS
            /// at 62.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            UNIT_PURCHASE_STATUS = 79,
            /// <summary>
            /// Written as "US_STATES" and holds 80. It is a different list from ESTADOS_MEX at 35.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            US_STATES = 80,
            /// <summary>
            /// Written as "WORKITEM_GENERAL_STATUS" and holds 81.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            WORKITEM_GENERAL_STATUS = 81,
            /// <summary>
            /// Written as "WORKITEM_STATUS" and holds 82.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            WORKITEM_STATUS = 82,
            /// <summary>
            /// Written as "WORKITEM_TYPE" and holds 83.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            WORKITEM_TYPE = 83,
            /// <summary>
            /// Written as "WORKORDER_STATUS" and holds 84.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            WORKORDER_STATUS = 84,
            /// <summary>
            /// Written as "WORKORDER_TYPE" and holds 85.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            WORKORDER_TYPE = 85,
            /// <summary>
            /// Written as "YEARS" and holds 86. This is where the alphabetical order ends; the
            /// members after it are not sorted relative to the earlier ones. Their numbers continue
            /// upward, so existing values stay unchanged.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            YEARS = 86,
            /// <summary>
            /// Written as "ADDRESS_TYPE" and holds 87. It is placed after YEARS rather than in
            /// alphabetical order, which keeps the earlier numbers stable.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ADDRESS_TYPE = 87,
            /// <summary>
            /// Written as "COMPONENT_TYPE" and holds 88.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            COMPONENT_TYPE = 88,
            /// <summary>
            /// Written as "DELIVERABLE_TYPE" and holds 89.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DELIVERABLE_TYPE = 89,
            /// <summary>
            /// Written as "MEETING_MEDIUM" and holds 90.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            MEETING_MEDIUM = 90,
            /// <summary>
            /// Written as "OPPORTUNITY_TYPE" and holds 91.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            OPPORTUNITY_TYPE = 91,
            /// <summary>
            /// Written as "PAYMENT_TERMS" and holds 92. It is distinct from PAYMENT_METHOD,
            /// PAYMENT_METHODS and PAYMENT_SCHEME.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PAYMENT_TERMS = 92,
            /// <summary>
            /// Written as "PERCENT_RANGES" and holds 93.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PERCENT_RANGES = 93,
            /// <summary>
            /// Written as "PERSON_CATEGORY" and holds 94.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PERSON_CATEGORY = 94,
            /// <summary>
            /// Written as "PO_TYPE" and holds 95.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PO_TYPE = 95,
            /// <summary>
            /// Written as "SECTION" and holds 96.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SECTION = 96,
            /// <summary>
            /// Written as "SERVICE_TYPE" and holds 97.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SERVICE_TYPE = 97,
            /// <summary>
            /// Written as "SLA_TYPE" and holds 98.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SLA_TYPE = 98,
            /// <summary>
            /// Written as "STANDARD_PERIODS" and holds 99.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            STANDARD_PERIODS = 99,
            /// <summary>
            /// Written as "ACTION" and holds 100. This starts a second alphabetical run, again
            /// appended after the first so that the earlier values stay unchanged.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ACTION = 100,
            /// <summary>
            /// Written as "ALT_TYPE" and holds 101.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ALT_TYPE = 101,
            /// <summary>
            /// Written as "ASSESMENT_LEVEL" and holds 102. The spelling is the XML text, so any
            /// change to it also changes what is read and written.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ASSESMENT_LEVEL = 102,
            /// <summary>
            /// Written as "BENEFIT_OUTCOME" and holds 103.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            BENEFIT_OUTCOME = 103,
            /// <summary>
            /// Written as "BENEFIT_TERM" and holds 104.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            BENEFIT_TERM = 104,
            /// <summary>
            /// Written as "COMMITTEE" and holds 105.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            COMMITTEE = 105,
            /// <summary>
            /// Written as "COMPLETENESS_DECISION" and holds 106.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            COMPLETENESS_DECISION = 106,
            /// <summary>
            /// Written as "CONSULTATION_METHOD" and holds 107.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CONSULTATION_METHOD = 107,
            /// <summary>
            /// Written as "COST_CODE" and holds 108.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            COST_CODE = 108,
            /// <summary>
            /// Written as "DOCUMENT_STATUS" and holds 109. It is separate from DOCUMENT_TYPE at 33.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DOCUMENT_STATUS = 109,
            /// <summary>
            /// Written as "DRAFTREG_STATUS" and holds 110.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            DRAFTREG_STATUS = 110,
            /// <summary>
            /// Written as "EFFECT" and holds 111.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            EFFECT = 111,
            /// <summary>
            /// Written as "FC_DECISION" and holds 112.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            FC_DECISION = 112,
            /// <summary>
            /// Written as "FC_STATUS" and holds 113.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            FC_STATUS = 113,
            /// <summary>
            /// Written as "FIN_CLASSOFACTION" and holds 114.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            FIN_CLASSOFACTION = 114,
            /// <summary>
            /// Written as "FIN_TYPEOFACTION" and holds 115.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            FIN_TYPEOFACTION = 115,
            /// <summary>
            /// Written as "INSPECTION_REQUIREMENT" and holds 116.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            INSPECTION_REQUIREMENT = 116,
            /// <summary>
            /// Written as "INTL_STANDARDS_RED_TAPE" and holds 117.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            INTL_STANDARDS_RED_TAPE = 117,
            /// <summary>
            /// Written as "PERIOD_CODE" and holds 118.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PERIOD_CODE = 118,
            /// <summary>
            /// Written as "PLAN_PERIODS" and holds 119.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            PLAN_PERIODS = 119,
            /// <summary>
            /// Written as "POLICIES_IMPACTED" and holds 120.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            POLICIES_IMPACTED = 120,
            /// <summary>
            /// Written as "REGPACKAGE_STATUS" and holds 121.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            REGPACKAGE_STATUS = 121,
            /// <summary>
            /// Written as "REGREVIEW_STATUS" and holds 122.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            REGREVIEW_STATUS = 122,
            /// <summary>
            /// Written as "REGREVIEW_TYPE" and holds 123.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            REGREVIEW_TYPE = 123,
            /// <summary>
            /// Written as "REGULATORY_PACKAGE_DOCUMENTS" and holds 124.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            REGULATORY_PACKAGE_DOCUMENTS = 124,
            /// <summary>
            /// Written as "SIGNOFF_DECISION" and holds 125.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SIGNOFF_DECISION = 125,
            /// <summary>
            /// Written as "STATUS" and holds 126. It is a different key from STATE at 73.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            STATUS = 126,
            /// <summary>
            /// Written as "TIME_PERIODS" and holds 127.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            TIME_PERIODS = 127,
            /// <summary>
            /// Written as "WORK_PLAN_STATUS" and holds 128, the highest value in this enumeration.
            /// Add new keys after it with 129 and up, so that no existing number moves.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            WORK_PLAN_STATUS = 128
        }

        /// <summary>
        /// Represents the severity status for exceptions. 
        ///</summary>
        public enum SeverityStatus
        {
            /// <summary>
            /// Rule passes execution.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Success = 0,
            /// <summary>
            /// Rule was not obeyed but this is not an error situation.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Warning = 1,
            /// <summary>
            /// Logical error in business rules.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Validation = 2,
            /// <summary>
            /// Error in which requires catching the exception. Only for programmers.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Error = 3
        }
        /// <summary>
        /// On Node attribute key.
        /// </summary>
        [Serializable]
        public enum OnNodeAttributeKey
        {
            /// <summary>
            /// Unique key.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            NODE_KEY = 0,
            /// <summary>
            /// Node name.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            NODE_NAME = 1,
            /// <summary>
            /// Node identifier.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            NODE_ID = 2,
            /// <summary>
            /// Node audit identifier.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            NODE_ACID = 3
        }

        /// <summary>
        /// Represents the Search on instances options available.
        ///</summary>
        public enum SearchOnIntances
        {
            /// <summary>
            /// Matchs OR.
            /// </summary>
            AllOr = 0,
            /// <summary>
            /// Only for nodes.
            /// </summary>
            NodesAnd = 1,
            /// <summary>
            /// Only for node attributes (metadata).
            /// </summary>
            AttributesAnd = 2,
            /// <summary>
            /// Full search.
            /// </summary>
            NodesAttributesAnd = 3,
            /// <summary>
            /// Key words.
            /// </summary>
            KeywordsAnd = 4
        }
        /// <summary>
        /// Support for the standard major key properties.
        /// </summary>
        [Serializable]
        public enum StandardPropertyKey
        {
            /// <summary>
            /// None.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            None = 0,
            /// <summary>
            /// UniqueKey.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            UniqueKey = 1,
            /// <summary>
            /// Unique name.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Name = 2,
            /// <summary>
            /// Oid.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Oid = 3,
            /// <summary>
            /// Type code.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            TypeKey = 4,
            /// <summary>
            /// Class code.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ClassKey = 5,
            /// <summary>
            /// Created timestamp.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Created = 6,
            /// <summary>
            /// Last modified timestamp.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Modified = 7,
            /// <summary>
            /// Author Oid.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            AuthorOid = 8,
            /// <summary>
            /// Editor Oid.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            EditorOid = 9,
            /// <summary>
            /// Position in the list of layer node order.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Sequence = 10,
            /// <summary>
            /// Audit identifier.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Acid = 11,
            /// <summary>
            /// Type name
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            TypeName = 12,
            /// <summary>
            /// Class name.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ClassName = 13
        }
        /// <summary>
        /// Represents the position selector to browse element. 
        ///</summary>
        [Serializable]
        public enum PositionSelector
        {
            /// <summary>
            /// First.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            First = 0,
            /// <summary>
            /// Last.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Last = 1,
            /// <summary>
            /// Previous.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Previous = 2,
            /// <summary>
            /// Next.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Next = 3
        }
        /// <summary>
        /// The search property option key.
        /// </summary>
        [Serializable]
        public enum SearchPropertyKey
        {
            /// <summary>
            /// Unique key.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            UniqueKey = 0,
            /// <summary>
            /// Name.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Name = 1,
            /// <summary>
            /// Oid.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Oid = 2,
            /// <summary>
            /// Created.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Created = 3,
            /// <summary>
            /// Last modified.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            Modified = 4,
            /// <summary>
            /// Author.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            AuthorOid = 5,
            /// <summary>
            /// Editor.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            EditorOid = 6
        }

        /// <summary>
        /// Special keys within the database.
        /// </summary>
        [Serializable]
        public enum SpecialKey
        {
            /// <summary>
            /// Root node.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SYSTEM_ROOT = 0,
            /// <summary>
            /// Customer database node.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            CUSTOMER_DATABASE = 1,
            /// <summary>
            /// Employee database node.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            EMPLOYEE_DATABASE =	2,
            /// <summary>
            /// Entity database node.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            ENTITIES_DATABASE = 3,
            /// <summary>
            /// Group container node.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            GROUP_CONTAINER	= 4,
            /// <summary>
            /// Help porfolio of content access.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            HELP_PORTAL = 5,
            /// <summary>
            /// Lookup list container node.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            LOOKUP_LIST_CONTAINER = 6,
            /// <summary>
            /// Workflow folder container node.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            WORKFLOW_FOLDER	= 7,
            /// <summary>
            /// Workitem folder node.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            WORKITEM_DB	= 8
        }

        /// <summary>
        /// Special oids within database.
        /// Special oids are reserved range going from 0...999.
        /// </summary>
        [Serializable]
        public enum SpecialNodeOid
        {
            /// <summary>
            /// Root node.
            /// </summary>
            [System.Xml.Serialization.XmlEnum]
            SYSTEM_ROOT	= 1
        }
   }
}
