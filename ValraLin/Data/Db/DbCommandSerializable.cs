using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace ValraLin.Data.Db
{
    /// <summary>
    /// Keeps a DbCommand's text and parameters so an equivalent command can be rebuilt on another
    /// connection.
    /// </summary>
    [System.Serializable]
    public class DbCommandSerializable
    {

        /// <summary>
        /// If we ever need to view a command, we can keep a string version
        /// </summary>
        private string commandText;

        /// <summary>
        /// Parameters required to be added to a recreated command
        /// </summary>
        private List<Parameter> parameters;
        [System.Serializable]
        private class Parameter
        {
            public string Name { get; set; }
            public DbType Type { get; set; }
            public object Value { get; set; }
        }

        public DbCommandSerializable(DbCommand cmd)
        {
            commandText = cmd.CommandText;
            parameters = new List<Parameter>();

            // Add the parameter values so the command can be recreated.
            foreach (DbParameter p in cmd.Parameters)
            {
                // Only name, DbType and value are kept. Direction, size and other parameter
                // settings are lost.
                parameters.Add(new Parameter() { Name = p.ParameterName, Type = p.DbType, Value = p.Value });
            }
        }

        public DbCommand CreateCommand(PhsConnection connection)
        {
            var cmd = connection.CreateCommand();
            cmd.CommandText = commandText;
            foreach (var param in parameters)
            {
                // Values are serialized with the object, so they must themselves be serializable
                // for the type to serialize.
                cmd.AddParameter(param.Name, param.Type).Value = param.Value;
            }
            return cmd;
        }
    }
}
