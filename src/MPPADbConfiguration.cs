using System;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace com.selvenex.services.mppa.datamodel
{
    /// <summary>
    /// Found by EF beside MPPAEntities; registers SQLite's provider, which stands in for SQL
    /// Server, so no machine-wide config is needed on .NET.
    /// </summary>
    public class MPPADbConfiguration : DbConfiguration
    {
        public MPPADbConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            var services = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));
            SetProviderServices("System.Data.SQLite", services);
            SetProviderServices("System.Data.SQLite.EF6", services);
        }
    }
}
