namespace Inventory.Web.SiteService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SiteServiceClient : System.ServiceModel.ClientBase<Inventory.Web.SiteService.ISiteService>, Inventory.Web.SiteService.ISiteService {
        
        public SiteServiceClient() {
        }
        
        public SiteServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SiteServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SiteServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SiteServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Casino.Models.Common.User Login(string username, string password, System.Guid siteid) {
            return base.Channel.Login(username, password, siteid);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.User> LoginAsync(string username, string password, System.Guid siteid) {
            return base.Channel.LoginAsync(username, password, siteid);
        }
        
        public Casino.Models.Common.User LoginWithUserRole(string username, string password, System.Guid siteid, Casino.Models.Common.User.UserRole userrole) {
            return base.Channel.LoginWithUserRole(username, password, siteid, userrole);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.User> LoginWithUserRoleAsync(string username, string password, System.Guid siteid, Casino.Models.Common.User.UserRole userrole) {
            return base.Channel.LoginWithUserRoleAsync(username, password, siteid, userrole);
        }
        
        public void UpdateUser(Casino.Models.Common.User user) {
            base.Channel.UpdateUser(user);
        }
        
        public System.Threading.Tasks.Task UpdateUserAsync(Casino.Models.Common.User user) {
            return base.Channel.UpdateUserAsync(user);
        }
        
        public void CreateUser(Casino.Models.Common.User user) {
            base.Channel.CreateUser(user);
        }
        
        public System.Threading.Tasks.Task CreateUserAsync(Casino.Models.Common.User user) {
            return base.Channel.CreateUserAsync(user);
        }
        
        public Casino.Models.Common.User[] GetUser(System.Nullable<System.Guid> userid, System.Guid siteid) {
            return base.Channel.GetUser(userid, siteid);
        }
        
        public System.Threading.Tasks.Task<Casino.Models.Common.User[]> GetUserAsync(System.Nullable<System.Guid> userid, System.Guid siteid) {
            return base.Channel.GetUserAsync(userid, siteid);
        }
    }
}
