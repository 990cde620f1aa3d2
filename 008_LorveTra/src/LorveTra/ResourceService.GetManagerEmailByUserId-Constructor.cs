/*
 * Looks up the email address of a user's manager in two service calls, first finding the manager
 * and then loading that manager's general details by Id, and falls back to an empty string when a
 * step yields nothing.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Xml.Serialization;
    using global::System.Xml.Schema;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services;
    
    
    public partial class ResourceService {
        
        public string GetManagerEmailByUserId(global::System.Guid userId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The empty string is returned when no manager is found, the second lookup returns no
            // users, or the details are null.
            string result = string.Empty;
            User userSource = this.GetManagerForUserById(userId, nsName, token, useHttps);
            if ((userSource != null)) {
                global::System.Guid[] resourceIds = new global::System.Guid[1];
                resourceIds[0] = userSource.Id;
                // The manager is looked up again by Id with GlobalUserGeneralDetails requested,
                // because the email is read from those details.
                User[] usersByIDs = this.GetUserByIds(resourceIds, new UserDataClasses[1] {
                        UserDataClasses.GlobalUserGeneralDetails}, nsName, token, useHttps);
                if (((usersByIDs != null) 
                            && (usersByIDs.Length > 0))) {
                    // Only the first returned user is used.
                    userSource = usersByIDs[0];
                    if ((userSource.GlobalUserGeneralDetails != null)) {
                        result = userSource.GlobalUserGeneralDetails.Email;
                    }
                }
            }
            return result;
        }
        
        public ResourceService() {
        }
    }
}
