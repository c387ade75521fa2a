/*
 * Enum-keyed overloads of the system-parameter methods: each turns its GlobalStatics enum
 * arguments into their member names with ToString and hands them to the text-keyed method of the
 * same name in Business.cs, which runs the SQL on the systemparameter table. They keep no state
 * and add no checks, so their behaviour, including empty, missing or failing cases, is that of the
 * text-keyed method.
 */
using System.Data.SqlClient;
using GARTELIX.Global;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// The system-parameter calls that name their parameter and subsystem by the maker's enums; they hand on to
    /// the text-keyed methods in Business.cs.
    /// </summary>
    public partial class Business
    {
        /// <summary>
        /// The transaction is passed through, so the read joins it when given; an index past the
        /// rows found throws from the DataRowCollection indexer.
        /// </summary>
        public object getSpecifiedSystemParameter(string name, GlobalStatics.SYSPARAM_TEILSYSTEME teilsystem, int index, SqlTransaction transaction)
        {
            return getSpecifiedSystemParameter(name, teilsystem.ToString(), index, transaction);
        }

        /// <summary>
        /// The stored name and subsystem must match the enum member spelling exactly, since
        /// ToString yields just that name.
        /// </summary>
        public string getSpecifiedSystemParameterAsString(GlobalStatics.SYSPARAM_KEY_PRV name, GlobalStatics.SYSPARAM_TEILSYSTEME teilsystem)
        {
            return getSpecifiedSystemParameterAsString(name.ToString(), teilsystem.ToString());
        }

        public bool existsSystemparameter(string name, GlobalStatics.SYSPARAM_TEILSYSTEME teilsystem)
        {
            return existsSystemparameter(name, teilsystem.ToString());
        }

        public void UpdateSystemparameterByName(GlobalStatics.SYSPARAM_KEY_PRV name, GlobalStatics.SYSPARAM_TEILSYSTEME teilsystem, string wert)
        {
            // Passes no transaction, so the write runs on a connection of its own that is closed
            // afterwards.
            UpdateSystemparameterByName(null, name.ToString(), teilsystem.ToString(), wert);
        }

        /// <summary>
        /// The number is stored as its decimal text, e.g. 42 becomes "42".
        /// </summary>
        public void UpdateSystemparameterByName(SqlConnection connection, SqlTransaction transaction, GlobalStatics.SYSPARAM_KEY_PRV name, GlobalStatics.SYSPARAM_TEILSYSTEME teilsystem, ulong wert)
        {
            UpdateSystemparameterByName(transaction, name.ToString(), teilsystem.ToString(), wert.ToString());
        }

        /// <summary>
        /// Plain insert, unlike the merging UpdateSystemparameterByName;
        /// updateSystemParameterFromPS below changes only rows that already exist.
        /// </summary>
        public void insertSystemParameterFromPS(string wert, string beschreibung, string name, GlobalStatics.SYSPARAM_TEILSYSTEME teilsystem)
        {
            insertSystemParameterFromPS(wert, beschreibung, name, teilsystem.ToString());
        }

        public void updateSystemParameterFromPS(string wert, string beschreibung, string name, GlobalStatics.SYSPARAM_TEILSYSTEME teilsystem)
        {
            updateSystemParameterFromPS(wert, beschreibung, name, teilsystem.ToString());
        }
    }
}
