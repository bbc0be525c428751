/*
 * Exposes three SQL Server CLR scalar functions that add two arguments, using plain CLR types,
 * SqlTypes, and a nondeterministic variant.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
public class UserDefinedFunctions
{
        [Microsoft.SqlServer.Server.SqlFunction]
        public static int UsingSQLTypes(int x, int y)
        {
            return x + y;
        }

        [Microsoft.SqlServer.Server.SqlFunction]
        public static SqlInt32 UseSQLTypes(SqlInt32 x, SqlInt32 y)
        {
            // SqlInt32 addition returns Null if either input is Null and throws on overflow.
            return x + y;
        }

        [Microsoft.SqlServer.Server.SqlFunction(IsDeterministic = false, IsPrecise = true)]
        public static double MyAdder(double x, double y)
        {
            Random rnd = new Random();
            // Adds a random value in [0, 1), so repeated calls differ, which is why
            // IsDeterministic is false.
            return x + y +  rnd.NextDouble();
        }
}
