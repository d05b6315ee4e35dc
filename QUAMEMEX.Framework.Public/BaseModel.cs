/*
 * Serializable base class for the model classes. Each model gets a Guid ID and a Sql string, and
 * ToString returns Sql unchanged, so it can return null.
 */
using System;

namespace QUAMEMEX.Framework.Public
{
    [Serializable]
    public class BaseModel
    {
        private Guid iD;
        public Guid ID
        {
            get { return iD; }
            set { iD = value; }
        }

        private string sql;
        public string Sql
        {
            get { return sql; }
            set { sql = value; }
        }

        public override string ToString()
        {
            return this.sql;
        }
    }
}
