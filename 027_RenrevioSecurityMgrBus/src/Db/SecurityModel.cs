// The entity model SecurityMgr works on (generated from SecurityModel.edmx in the original, missing here):
// the object context SecurityModelContainer with the sets Apps and EntityLogins. Its metadata is in
// SecurityModel.csdl/.ssdl/.msl beside this file.
using System.Data.Entity.Core.Objects;

namespace Renrevio.SecurityMgr.Db
{
    public partial class SecurityModelContainer : ObjectContext
    {
        public SecurityModelContainer(string connectionString)
            : base(connectionString, "SecurityModelContainer")
        {
        }

        private ObjectSet<App> _apps;
        public ObjectSet<App> Apps => _apps ?? (_apps = CreateObjectSet<App>("Apps"));

        private ObjectSet<EntityLogin> _entityLogins;
        public ObjectSet<EntityLogin> EntityLogins => _entityLogins ?? (_entityLogins = CreateObjectSet<EntityLogin>("EntityLogins"));
    }

    public partial class App
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public partial class EntityLogin
    {
        public string LoginName { get; set; }
        public int EntityId { get; set; }
        public string LoginPassword { get; set; }
    }
}
