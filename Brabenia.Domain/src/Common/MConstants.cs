/*
 * Holds shared constants: the earliest date the SQL Server datetime type accepts, and the names of
 * the connection strings the program can refer to.
 */
using System;

namespace Brabenia.Domain.Common
{
    public static partial class MConstants
    {
        public static readonly DateTime SQL_DATETIME_MINVALUE = new(1753, 1, 1);

        public enum BrabeniaConnectionNames
        {
            MainConnectionString,
            AlternativeConnectionString,
            ImportConnectionString,
            LinkedSourceConnectionString,
            ExcelConnectionString,
            TextConnectionString,
            CentralConnectionString
        }
    }
}
