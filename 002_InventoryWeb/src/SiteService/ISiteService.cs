namespace Inventory.Web.SiteService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SiteService.ISiteService")]
    public interface ISiteService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteService/Login", ReplyAction="http://tempuri.org/ISiteService/LoginResponse")]
        Casino.Models.Common.User Login(string username, string password, System.Guid siteid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteService/Login", ReplyAction="http://tempuri.org/ISiteService/LoginResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.User> LoginAsync(string username, string password, System.Guid siteid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteService/LoginWithUserRole", ReplyAction="http://tempuri.org/ISiteService/LoginWithUserRoleResponse")]
        Casino.Models.Common.User LoginWithUserRole(string username, string password, System.Guid siteid, Casino.Models.Common.User.UserRole userrole);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteService/LoginWithUserRole", ReplyAction="http://tempuri.org/ISiteService/LoginWithUserRoleResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.User> LoginWithUserRoleAsync(string username, string password, System.Guid siteid, Casino.Models.Common.User.UserRole userrole);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteService/UpdateUser", ReplyAction="http://tempuri.org/ISiteService/UpdateUserResponse")]
        void UpdateUser(Casino.Models.Common.User user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteService/UpdateUser", ReplyAction="http://tempuri.org/ISiteService/UpdateUserResponse")]
        System.Threading.Tasks.Task UpdateUserAsync(Casino.Models.Common.User user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteService/CreateUser", ReplyAction="http://tempuri.org/ISiteService/CreateUserResponse")]
        void CreateUser(Casino.Models.Common.User user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteService/CreateUser", ReplyAction="http://tempuri.org/ISiteService/CreateUserResponse")]
        System.Threading.Tasks.Task CreateUserAsync(Casino.Models.Common.User user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteService/GetUser", ReplyAction="http://tempuri.org/ISiteService/GetUserResponse")]
        Casino.Models.Common.User[] GetUser(System.Nullable<System.Guid> userid, System.Guid siteid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteService/GetUser", ReplyAction="http://tempuri.org/ISiteService/GetUserResponse")]
        System.Threading.Tasks.Task<Casino.Models.Common.User[]> GetUserAsync(System.Nullable<System.Guid> userid, System.Guid siteid);
    }
}
