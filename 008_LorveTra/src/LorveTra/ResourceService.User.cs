namespace LorveTra {
	
	using JalteZa.Components.Default.Security;
	using global::System;	
	
	public partial class ResourceService {

		#region User-LocationForUser-Location Association
		
		
		/// <summary>
		/// This method clears the LocationForUser association on the User object
		/// </summary>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearLocationForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
			// The lookup runs before any change, so a user with no location makes this method do
			// nothing; it never fails on an empty link.
			Location location = GetLocationForUserById(userId, nsName, token, useHttps);

			// Only the single location returned by the lookup is unlinked. If the server holds
			// more than one LocationForUser link, the others stay in place.
			if (location != null) {
				// The association is always broken from the user's side: the user is the parent
				// and the location is the only child in the array.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForUser"), userId, new global::System.Guid[]{location.Id});	
			}
		}
		
				
		/// <summary>
		/// This method establishes the respective association for a User resource and Location resource		
		/// </summary>
		/// <param name="user">Source User resource</param>
		/// <param name="location">Target Location resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetLocationForUser(User user, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{				
			// This throws NullReferenceException when user or location is null, before any call
			// reaches the server.
			SetLocationForUserById(user.Id, location.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method establishes the LocationForUser association for a User resource and Location resource
		/// </summary>
		/// <param name="parentId">The Guid of the source User resource</param>
		/// <param name="childId">The Guid of the target Location resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetLocationForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clearing first keeps the user at no more than one location. Without this step,
			// FormAssociation would add a second link next to the old one. The two calls are not
			// atomic. If FormAssociation fails after the clear succeeds, the user is left with no
			// location.
			ClearLocationForUserById(parentId, nsName, token, useHttps);
			// The association name must match a key known to EnumHelper. A misspelt name gives the
			// wrong association Guid or none at all.
			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForUser"), parentId, new global::System.Guid[]{childId});
		}
		
		#endregion


		#region User-DepartmentForUser-Department Association
		
		
		/// <summary>
		/// This method clears the DepartmentForUser association on the User object
		/// </summary>
		/// <param name="user">User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearDepartmentForUser(User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This throws NullReferenceException when user is null.
			ClearDepartmentForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method clears the DepartmentForUser association on the User object
		/// </summary>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearDepartmentForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
			// The department comes from GetDepartmentForUserById, which returns only the first
			// linked department.
			Department department = GetDepartmentForUserById(userId, nsName, token, useHttps);

			// When the user has no department the lookup returns null and nothing is sent to the
			// server.
			if (department != null) {
				// Only the department the lookup returned is unlinked. Any further
				// DepartmentForUser links are left alone.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForUser"), userId, new global::System.Guid[]{department.Id});	
			}
		}
		
				
		/// <summary>
		/// This method establishes the respective association for a User resource and Department resource		
		/// </summary>
		/// <param name="user">Source User resource</param>
		/// <param name="department">Target Department resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetDepartmentForUser(User user, Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{				
			// This throws NullReferenceException when user or department is null.
			SetDepartmentForUserById(user.Id, department.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method establishes the DepartmentForUser association for a User resource and Department resource
		/// </summary>
		/// <param name="parentId">The Guid of the source User resource</param>
		/// <param name="childId">The Guid of the target Department resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetDepartmentForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clearing first means the new department replaces the old one instead of being added
			// beside it. The clear and the form are separate server calls. A failure between them
			// leaves the user with no department.
			ClearDepartmentForUserById(parentId, nsName, token, useHttps);
			// The user Guid is the parent and the department Guid is the single child.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForUser"), parentId, new global::System.Guid[]{childId});
		}
		
		
		/// <summary>
		/// This method gets DepartmentForUser association for a User resource
		/// </summary>
		/// <param name="user">subject object resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <returns>Department resource already associated to User resource</returns>
		public Department GetDepartmentForUser(User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This throws NullReferenceException when user is null.
			return GetDepartmentForUserById(user.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// This method gets DepartmentForUser association for a User resource
		/// </summary>
		/// <param name="userId">The Guid of the subject object resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <returns>Department resource already associated to User resource</returns>
		public Department GetDepartmentForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType looks the types up by full name as a string. Renaming or moving User or
			// Department out of the LorveTra namespace makes it return null, and this line gives
			// no compile-time error.
			Department[] departments = (Department[])ServiceHelper.GetAssociatedResourcesForParent(userId, "DepartmentForUser", Type.GetType("LorveTra.User"), Type.GetType("LorveTra.Department"), nsName, token, useHttps);

			// Several departments can be linked. The first element in the order the helper returns
			// is treated as the department.
			if (departments.Length > 0) {
				return departments[0];
			} 
			
			// Callers must expect null here for a user with no department.
			return null;
		}
		
		#endregion


		#region User-TaskAssignmentToUserForUser-UserTaskAssignment Association
		
		
		/// <summary>
		/// This method gets the TaskAssignmentToUserForUser association for a User resource
		/// </summary>
		/// <param name="user">source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public UserTaskAssignment[] GetTaskAssignmentToUserForUser(User user, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// This throws NullReferenceException when user is null.
			return GetTaskAssignmentToUserForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method gets the TaskAssignmentToUserForUser association for a User resource
		/// </summary>
		/// <param name="userId">The Guid of the source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public UserTaskAssignment[] GetTaskAssignmentToUserForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The result may hold any number of assignments, including none. Callers that index it
			// must check its length first.
			return (UserTaskAssignment[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "TaskAssignmentToUserForUser", Type.GetType("LorveTra.User"), Type.GetType("LorveTra.UserTaskAssignment"), nsName, token, useHttps);
		}
		

		/// <summary>
		/// This method clears the TaskAssignmentToUserForUser association on the User object
		/// </summary>
		/// <param name="user">User Resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearTaskAssignmentToUserForUser(User user, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// This throws NullReferenceException when user is null.
			ClearTaskAssignmentToUserForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method clears the TaskAssignmentToUserForUser association on the User object
		/// </summary>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearTaskAssignmentToUserForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
			// Every assignment currently linked is fetched, so the clear removes all of them and
			// not just one.
			UserTaskAssignment[] taskAssignmentToUsers = GetTaskAssignmentToUserForUserById(userId, nsName, token, useHttps);

			// The guard skips the server call when the user has no assignments, so an empty Guid
			// array is never sent.
			if (taskAssignmentToUsers != null && taskAssignmentToUsers.Length > 0) {
				// All linked assignment Guids go in one BreakAssociation call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("TaskAssignmentToUserForUser"), userId, ServiceHelper.BuildGuidsFromResources(taskAssignmentToUsers));	
			}		
		}
		

		/// <summary>
		/// This method deletes the TaskAssignmentToUserForUser association of the User object
		/// </summary>
		/// <param name="taskAssignmentToUser">UserTaskAssignment resources</param>
		/// <param name="user">User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void RemoveTaskAssignmentToUserForUser(UserTaskAssignment[] taskAssignmentToUser, User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// BuildGuidsFromResources runs before the null check in the ById overload, so what
			// happens with a null array depends on that helper. A null user throws
			// NullReferenceException.
			RemoveTaskAssignmentToUserForUserById(ServiceHelper.BuildGuidsFromResources(taskAssignmentToUser), user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method deletes the TaskAssignmentToUserForUser association of the User object
		/// </summary>
		/// <param name="taskAssignmentToUserIds">The Guids of the UserTaskAssignment resources</param>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void RemoveTaskAssignmentToUserForUserById(global::System.Guid[] taskAssignmentToUserIds, global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
				
			// A null or empty list does nothing. The Guids are passed as given, and they are not
			// checked against the links the user actually has.
			if (taskAssignmentToUserIds != null && taskAssignmentToUserIds.Length > 0) {
				// Duplicate Guids in the array are passed to the server unchanged.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("TaskAssignmentToUserForUser"), userId, taskAssignmentToUserIds);	
			}
		}
		
				
		/// <summary>
		/// This method establishes the respective association for a User resource and UserTaskAssignment resource		
		/// </summary>
		/// <param name="user">Source User resource</param>
		/// <param name="taskAssignmentToUser">Target UserTaskAssignment resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetTaskAssignmentToUserForUser(User user, UserTaskAssignment taskAssignmentToUser, string nsName, ProxySecurityToken token, bool useHttps)
		{				
			// This throws NullReferenceException when user or taskAssignmentToUser is null.
			SetTaskAssignmentToUserForUserById(user.Id, taskAssignmentToUser.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method establishes the TaskAssignmentToUserForUser association for a User resource and UserTaskAssignment resource
		/// </summary>
		/// <param name="parentId">The Guid of the source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <param name="childId">The Guid of the target UserTaskAssignment resource</param>
		public void SetTaskAssignmentToUserForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// This association is multi-valued, but Set clears every existing assignment first.
			// After the call the user has exactly one assignment. To add without removing others,
			// call FormAssociation directly instead. A failure after the clear leaves the user
			// with no assignments.
			ClearTaskAssignmentToUserForUserById(parentId, nsName, token, useHttps);
			// Only childId is linked, as the single child of the user.
			service.FormAssociation(EnumHelper.GetGuidForEnum("TaskAssignmentToUserForUser"), parentId, new global::System.Guid[]{childId});
		}
		
		#endregion


		#region User-DirectReportsForUser-User Association
		
		
		/// <summary>
		/// This method gets the DirectReportsForUser association for a User resource
		/// </summary>
		/// <param name="user">source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public User[] GetDirectReportsForUser(User user, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// This throws NullReferenceException when user is null.
			return GetDirectReportsForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method gets the DirectReportsForUser association for a User resource
		/// </summary>
		/// <param name="userId">The Guid of the source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public User[] GetDirectReportsForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both parent and child are User, so the same type name appears twice. The result can
			// be empty.
			return (User[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "DirectReportsForUser", Type.GetType("LorveTra.User"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
		}
		

		/// <summary>
		/// This method clears the DirectReportsForUser association on the User object
		/// </summary>
		/// <param name="user">User Resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearDirectReportsForUser(User user, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// This throws NullReferenceException when user is null.
			ClearDirectReportsForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method clears the DirectReportsForUser association on the User object
		/// </summary>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearDirectReportsForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
			// Every current direct report is fetched, so the clear unlinks them all.
			User[] users = GetDirectReportsForUserById(userId, nsName, token, useHttps);

			// The guard avoids a server call, and an empty Guid array, when there are no direct
			// reports.
			if (users != null && users.Length > 0) {
				// All direct reports are unlinked in one call, with the user as the parent.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DirectReportsForUser"), userId, ServiceHelper.BuildGuidsFromResources(users));	
			}		
		}
		

		/// <summary>
		/// This method deletes the DirectReportsForUser association of the User object
		/// </summary>
		/// <param name="directReports">User resources</param>
		/// <param name="user">User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void RemoveDirectReportsForUser(User[] directReports, User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A null user throws NullReferenceException. A null directReports array reaches
			// BuildGuidsFromResources before any null check.
			RemoveDirectReportsForUserById(ServiceHelper.BuildGuidsFromResources(directReports), user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method deletes the DirectReportsForUser association of the User object
		/// </summary>
		/// <param name="directReportsIds">The Guids of the User resources</param>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void RemoveDirectReportsForUserById(global::System.Guid[] directReportsIds, global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
				
			// A null or empty list does nothing. The listed users are unlinked without first
			// checking that they report to this user.
			if (directReportsIds != null && directReportsIds.Length > 0) {
				// The userId is the manager side (the parent), and the array holds the reports.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DirectReportsForUser"), userId, directReportsIds);	
			}
		}
		
				
		/// <summary>
		/// This method establishes the respective association for a User resource and User resource		
		/// </summary>
		/// <param name="user">Source User resource</param>
		/// <param name="directReports">Target User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetDirectReportsForUser(User user, User directReports, string nsName, ProxySecurityToken token, bool useHttps)
		{				
			// directReports here is a single User, not an array. This throws
			// NullReferenceException when either argument is null.
			SetDirectReportsForUserById(user.Id, directReports.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method establishes the DirectReportsForUser association for a User resource and User resource
		/// </summary>
		/// <param name="parentId">The Guid of the source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <param name="childId">The Guid of the target User resource</param>
		public void SetDirectReportsForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The clear removes all existing direct reports, so after Set the user has exactly one
			// report, childId. Adding a report this way drops every other report. A failure after
			// the clear leaves the user with none.
			ClearDirectReportsForUserById(parentId, nsName, token, useHttps);
			// The parent is the manager and the child is the report.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DirectReportsForUser"), parentId, new global::System.Guid[]{childId});
		}
		
		#endregion


		#region User-WorkflowProcessContactToUserAssociationForUser-WorkflowProcessContactResource Association
		
		
		/// <summary>
		/// This method gets the WorkflowProcessContactToUserAssociationForUser association for a User resource
		/// </summary>
		/// <param name="user">source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public WorkflowProcessContactResource[] GetWorkflowProcessContactToUserAssociationForUser(User user, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// This throws NullReferenceException when user is null.
			return GetWorkflowProcessContactToUserAssociationForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method gets the WorkflowProcessContactToUserAssociationForUser association for a User resource
		/// </summary>
		/// <param name="userId">The Guid of the source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public WorkflowProcessContactResource[] GetWorkflowProcessContactToUserAssociationForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The result may be empty. It holds every contact linked through this association.
			return (WorkflowProcessContactResource[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "WorkflowProcessContactToUserAssociationForUser", Type.GetType("LorveTra.User"), Type.GetType("LorveTra.WorkflowProcessContactResource"), nsName, token, useHttps);
		}
		

		/// <summary>
		/// This method clears the WorkflowProcessContactToUserAssociationForUser association on the User object
		/// </summary>
		/// <param name="user">User Resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearWorkflowProcessContactToUserAssociationForUser(User user, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// This throws NullReferenceException when user is null.
			ClearWorkflowProcessContactToUserAssociationForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method clears the WorkflowProcessContactToUserAssociationForUser association on the User object
		/// </summary>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearWorkflowProcessContactToUserAssociationForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
			// All linked contacts are fetched so that every one of them is unlinked.
			WorkflowProcessContactResource[] workflowProcessContactToUserAssociations = GetWorkflowProcessContactToUserAssociationForUserById(userId, nsName, token, useHttps);

			// When there are no contacts, no call is made.
			if (workflowProcessContactToUserAssociations != null && workflowProcessContactToUserAssociations.Length > 0) {
				// All contact Guids are broken in one call from the user's side.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowProcessContactToUserAssociationForUser"), userId, ServiceHelper.BuildGuidsFromResources(workflowProcessContactToUserAssociations));	
			}		
		}
		

		/// <summary>
		/// This method deletes the WorkflowProcessContactToUserAssociationForUser association of the User object
		/// </summary>
		/// <param name="workflowProcessContactToUserAssociation">WorkflowProcessContactResource resources</param>
		/// <param name="user">User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void RemoveWorkflowProcessContactToUserAssociationForUser(WorkflowProcessContactResource[] workflowProcessContactToUserAssociation, User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A null user throws NullReferenceException. The array is converted to Guids before
			// the null check in the ById overload.
			RemoveWorkflowProcessContactToUserAssociationForUserById(ServiceHelper.BuildGuidsFromResources(workflowProcessContactToUserAssociation), user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method deletes the WorkflowProcessContactToUserAssociationForUser association of the User object
		/// </summary>
		/// <param name="workflowProcessContactToUserAssociationIds">The Guids of the WorkflowProcessContactResource resources</param>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void RemoveWorkflowProcessContactToUserAssociationForUserById(global::System.Guid[] workflowProcessContactToUserAssociationIds, global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
				
			// A null or empty list does nothing. The Guids are not checked against the current
			// links.
			if (workflowProcessContactToUserAssociationIds != null && workflowProcessContactToUserAssociationIds.Length > 0) {
				// The Guids are sent as given, duplicates included.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowProcessContactToUserAssociationForUser"), userId, workflowProcessContactToUserAssociationIds);	
			}
		}
		
				
		/// <summary>
		/// This method establishes the respective association for a User resource and WorkflowProcessContactResource resource		
		/// </summary>
		/// <param name="user">Source User resource</param>
		/// <param name="workflowProcessContactToUserAssociation">Target WorkflowProcessContactResource resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetWorkflowProcessContactToUserAssociationForUser(User user, WorkflowProcessContactResource workflowProcessContactToUserAssociation, string nsName, ProxySecurityToken token, bool useHttps)
		{				
			// This throws NullReferenceException when user or the contact is null.
			SetWorkflowProcessContactToUserAssociationForUserById(user.Id, workflowProcessContactToUserAssociation.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method establishes the WorkflowProcessContactToUserAssociationForUser association for a User resource and WorkflowProcessContactResource resource
		/// </summary>
		/// <param name="parentId">The Guid of the source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <param name="childId">The Guid of the target WorkflowProcessContactResource resource</param>
		public void SetWorkflowProcessContactToUserAssociationForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Set replaces every existing contact link with this single one. Two server calls are
			// made, and a failure after the clear leaves no contacts.
			ClearWorkflowProcessContactToUserAssociationForUserById(parentId, nsName, token, useHttps);
			// Only childId is linked after the clear.
			service.FormAssociation(EnumHelper.GetGuidForEnum("WorkflowProcessContactToUserAssociationForUser"), parentId, new global::System.Guid[]{childId});
		}
		
		#endregion


		#region User-ManagerForUser-User Association
		
		
		/// <summary>
		/// This method clears the ManagerForUser association on the User object
		/// </summary>
		/// <param name="user">User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearManagerForUser(User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This throws NullReferenceException when user is null.
			ClearManagerForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method clears the ManagerForUser association on the User object
		/// </summary>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearManagerForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
			// The lookup returns only the first linked manager, or null.
			User user = GetManagerForUserById(userId, nsName, token, useHttps);

			// With no manager, nothing is sent to the server.
			if (user != null) {
				// The user is the parent and the manager is the child. This direction is the
				// reverse of DirectReportsForUser.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForUser"), userId, new global::System.Guid[]{user.Id});	
			}
		}
		
				
		/// <summary>
		/// This method establishes the respective association for a User resource and User resource		
		/// </summary>
		/// <param name="user">Source User resource</param>
		/// <param name="manager">Target User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetManagerForUser(User user, User manager, string nsName, ProxySecurityToken token, bool useHttps)
		{				
			// This throws NullReferenceException when user or manager is null.
			SetManagerForUserById(user.Id, manager.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method establishes the ManagerForUser association for a User resource and User resource
		/// </summary>
		/// <param name="parentId">The Guid of the source User resource</param>
		/// <param name="childId">The Guid of the target User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetManagerForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clearing first keeps one manager per user. A failure in FormAssociation after the
			// clear leaves the user with no manager. The reverse DirectReportsForUser link on the
			// manager is not touched here.
			ClearManagerForUserById(parentId, nsName, token, useHttps);
			// The parent is the user and the child is the new manager.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForUser"), parentId, new global::System.Guid[]{childId});
		}
		
		
		/// <summary>
		/// This method gets ManagerForUser association for a User resource
		/// </summary>
		/// <param name="user">subject object resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <returns>User resource already associated to User resource</returns>
		public User GetManagerForUser(User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This throws NullReferenceException when user is null.
			return GetManagerForUserById(user.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// This method gets ManagerForUser association for a User resource
		/// </summary>
		/// <param name="userId">The Guid of the subject object resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <returns>User resource already associated to User resource</returns>
		public User GetManagerForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Parent and child are both User. The type names are resolved from strings at run
			// time.
			User[] users = (User[])ServiceHelper.GetAssociatedResourcesForParent(userId, "ManagerForUser", Type.GetType("LorveTra.User"), Type.GetType("LorveTra.User"), nsName, token, useHttps);

			// If more than one manager is linked, only the first one returned is reported.
			if (users.Length > 0) {
				return users[0];
			} 
			
			// Null means the user has no manager.
			return null;
		}
		
		#endregion


		#region User-ServiceDeskChangesAffectingResourceForUser-ServiceDeskChange Association
		
		
		/// <summary>
		/// This method gets the ServiceDeskChangesAffectingResourceForUser association for a User resource
		/// </summary>
		/// <param name="user">source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForUser(User user, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// This throws NullReferenceException when user is null.
			return GetServiceDeskChangesAffectingResourceForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method gets the ServiceDeskChangesAffectingResourceForUser association for a User resource
		/// </summary>
		/// <param name="userId">The Guid of the source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The result may be empty and holds every linked change.
			return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "ServiceDeskChangesAffectingResourceForUser", Type.GetType("LorveTra.User"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		

		/// <summary>
		/// This method clears the ServiceDeskChangesAffectingResourceForUser association on the User object
		/// </summary>
		/// <param name="user">User Resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearServiceDeskChangesAffectingResourceForUser(User user, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// This throws NullReferenceException when user is null.
			ClearServiceDeskChangesAffectingResourceForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method clears the ServiceDeskChangesAffectingResourceForUser association on the User object
		/// </summary>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearServiceDeskChangesAffectingResourceForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
			// All linked changes are fetched so the clear removes every one.
			ServiceDeskChange[] serviceDeskChangesAffectingResources = GetServiceDeskChangesAffectingResourceForUserById(userId, nsName, token, useHttps);

			// The guard skips the server call when there is nothing linked.
			if (serviceDeskChangesAffectingResources != null && serviceDeskChangesAffectingResources.Length > 0) {
				// All change Guids are unlinked in a single call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUser"), userId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResources));	
			}		
		}
		

		/// <summary>
		/// This method deletes the ServiceDeskChangesAffectingResourceForUser association of the User object
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">ServiceDeskChange resources</param>
		/// <param name="user">User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void RemoveServiceDeskChangesAffectingResourceForUser(ServiceDeskChange[] serviceDeskChangesAffectingResource, User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A null user throws NullReferenceException. The conversion to Guids happens before
			// the null check.
			RemoveServiceDeskChangesAffectingResourceForUserById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method deletes the ServiceDeskChangesAffectingResourceForUser association of the User object
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResourceIds">The Guids of the ServiceDeskChange resources</param>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void RemoveServiceDeskChangesAffectingResourceForUserById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
				
			// A null or empty list does nothing. The Guids are not checked against current links.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
				// The user is the parent, and the listed changes are the children to unlink.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUser"), userId, serviceDeskChangesAffectingResourceIds);	
			}
		}
		
				
		/// <summary>
		/// This method establishes the respective association for a User resource and ServiceDeskChange resource		
		/// </summary>
		/// <param name="user">Source User resource</param>
		/// <param name="serviceDeskChangesAffectingResource">Target ServiceDeskChange resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetServiceDeskChangesAffectingResourceForUser(User user, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{				
			// This throws NullReferenceException when user or the change is null.
			SetServiceDeskChangesAffectingResourceForUserById(user.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method establishes the ServiceDeskChangesAffectingResourceForUser association for a User resource and ServiceDeskChange resource
		/// </summary>
		/// <param name="parentId">The Guid of the source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <param name="childId">The Guid of the target ServiceDeskChange resource</param>
		public void SetServiceDeskChangesAffectingResourceForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Set removes every existing change link, so the user ends with only childId. A
			// failure between the two calls leaves no changes linked.
			ClearServiceDeskChangesAffectingResourceForUserById(parentId, nsName, token, useHttps);
			// Only the one change given is linked.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUser"), parentId, new global::System.Guid[]{childId});
		}
		
		#endregion


		#region User-ServiceDeskProblemsForUser-ServiceDeskProblem Association
		
		
		/// <summary>
		/// This method gets the ServiceDeskProblemsForUser association for a User resource
		/// </summary>
		/// <param name="user">source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public ServiceDeskProblem[] GetServiceDeskProblemsForUser(User user, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// This throws NullReferenceException when user is null.
			return GetServiceDeskProblemsForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method gets the ServiceDeskProblemsForUser association for a User resource
		/// </summary>
		/// <param name="userId">The Guid of the source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public ServiceDeskProblem[] GetServiceDeskProblemsForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The result may be empty and holds every linked problem.
			return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "ServiceDeskProblemsForUser", Type.GetType("LorveTra.User"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		

		/// <summary>
		/// This method clears the ServiceDeskProblemsForUser association on the User object
		/// </summary>
		/// <param name="user">User Resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearServiceDeskProblemsForUser(User user, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// This throws NullReferenceException when user is null.
			ClearServiceDeskProblemsForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method clears the ServiceDeskProblemsForUser association on the User object
		/// </summary>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearServiceDeskProblemsForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
			// All linked problems are fetched so that each is unlinked.
			ServiceDeskProblem[] serviceDeskProblemss = GetServiceDeskProblemsForUserById(userId, nsName, token, useHttps);

			// No call is made when the user has no problems linked.
			if (serviceDeskProblemss != null && serviceDeskProblemss.Length > 0) {
				// All problem Guids are unlinked in one call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUser"), userId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemss));	
			}		
		}
		

		/// <summary>
		/// This method deletes the ServiceDeskProblemsForUser association of the User object
		/// </summary>
		/// <param name="serviceDeskProblems">ServiceDeskProblem resources</param>
		/// <param name="user">User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void RemoveServiceDeskProblemsForUser(ServiceDeskProblem[] serviceDeskProblems, User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A null user throws NullReferenceException. The array is converted before the null
			// check in the ById overload.
			RemoveServiceDeskProblemsForUserById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method deletes the ServiceDeskProblemsForUser association of the User object
		/// </summary>
		/// <param name="serviceDeskProblemsIds">The Guids of the ServiceDeskProblem resources</param>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void RemoveServiceDeskProblemsForUserById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
				
			// A null or empty list does nothing. The Guids are sent without checking the current
			// links.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
				// The user is the parent, and the listed problems are the children.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUser"), userId, serviceDeskProblemsIds);	
			}
		}
		
				
		/// <summary>
		/// This method establishes the respective association for a User resource and ServiceDeskProblem resource		
		/// </summary>
		/// <param name="user">Source User resource</param>
		/// <param name="serviceDeskProblems">Target ServiceDeskProblem resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetServiceDeskProblemsForUser(User user, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{				
			// This throws NullReferenceException when user or the problem is null.
			SetServiceDeskProblemsForUserById(user.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method establishes the ServiceDeskProblemsForUser association for a User resource and ServiceDeskProblem resource
		/// </summary>
		/// <param name="parentId">The Guid of the source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <param name="childId">The Guid of the target ServiceDeskProblem resource</param>
		public void SetServiceDeskProblemsForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Set clears every linked problem first, so only childId remains afterwards. Two
			// separate server calls are made, and a failure after the clear leaves none.
			ClearServiceDeskProblemsForUserById(parentId, nsName, token, useHttps);
			// Only the one problem given is linked.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUser"), parentId, new global::System.Guid[]{childId});
		}
		
		#endregion


		#region User-IsInstalledForUser-InventoryRule Association
		
		
		/// <summary>
		/// This method clears the IsInstalledForUser association on the User object
		/// </summary>
		/// <param name="user">User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearIsInstalledForUser(User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This throws NullReferenceException when user is null.
			ClearIsInstalledForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method clears the IsInstalledForUser association on the User object
		/// </summary>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearIsInstalledForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
			// Only the first linked rule is found. Any others stay linked after the clear.
			InventoryRule inventoryRule = GetIsInstalledForUserById(userId, nsName, token, useHttps);

			// Nothing is sent when no rule is linked.
			if (inventoryRule != null) {
				// The user is the parent and the rule is the single child.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUser"), userId, new global::System.Guid[]{inventoryRule.Id});	
			}
		}
		
				
		/// <summary>
		/// This method establishes the respective association for a User resource and InventoryRule resource		
		/// </summary>
		/// <param name="user">Source User resource</param>
		/// <param name="isInstalled">Target InventoryRule resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetIsInstalledForUser(User user, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{				
			// This throws NullReferenceException when user or isInstalled is null.
			SetIsInstalledForUserById(user.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method establishes the IsInstalledForUser association for a User resource and InventoryRule resource
		/// </summary>
		/// <param name="parentId">The Guid of the source User resource</param>
		/// <param name="childId">The Guid of the target InventoryRule resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetIsInstalledForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clearing first keeps one IsInstalledForUser rule per user. A failure after the clear
			// leaves none.
			ClearIsInstalledForUserById(parentId, nsName, token, useHttps);
			// Only childId is linked after the clear.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUser"), parentId, new global::System.Guid[]{childId});
		}
		
		
		/// <summary>
		/// This method gets IsInstalledForUser association for a User resource
		/// </summary>
		/// <param name="user">subject object resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <returns>InventoryRule resource already associated to User resource</returns>
		public InventoryRule GetIsInstalledForUser(User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This throws NullReferenceException when user is null.
			return GetIsInstalledForUserById(user.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// This method gets IsInstalledForUser association for a User resource
		/// </summary>
		/// <param name="userId">The Guid of the subject object resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <returns>InventoryRule resource already associated to User resource</returns>
		public InventoryRule GetIsInstalledForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The rule type is resolved by its name string at run time.
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(userId, "IsInstalledForUser", Type.GetType("LorveTra.User"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

			// With several rules linked, only the first one returned is used.
			if (inventoryRules.Length > 0) {
				return inventoryRules[0];
			} 
			
			// Null means no rule is linked.
			return null;
		}
		
		#endregion


		#region User-IsApplicableForUser-InventoryRule Association
		
		
		/// <summary>
		/// This method clears the IsApplicableForUser association on the User object
		/// </summary>
		/// <param name="user">User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearIsApplicableForUser(User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This throws NullReferenceException when user is null.
			ClearIsApplicableForUserById(user.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method clears the IsApplicableForUser association on the User object
		/// </summary>
		/// <param name="userId">The Guid of the User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void ClearIsApplicableForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps) {
			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);		
			// The lookup returns only the first IsApplicableForUser rule, so only that one is
			// cleared.
			InventoryRule inventoryRule = GetIsApplicableForUserById(userId, nsName, token, useHttps);

			// Nothing is sent when no rule is linked.
			if (inventoryRule != null) {
				// The user is the parent and the rule is the single child.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUser"), userId, new global::System.Guid[]{inventoryRule.Id});	
			}
		}
		
				
		/// <summary>
		/// This method establishes the respective association for a User resource and InventoryRule resource		
		/// </summary>
		/// <param name="user">Source User resource</param>
		/// <param name="isApplicable">Target InventoryRule resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetIsApplicableForUser(User user, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{				
			// This throws NullReferenceException when user or isApplicable is null.
			SetIsApplicableForUserById(user.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This method establishes the IsApplicableForUser association for a User resource and InventoryRule resource
		/// </summary>
		/// <param name="parentId">The Guid of the source User resource</param>
		/// <param name="childId">The Guid of the target InventoryRule resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public void SetIsApplicableForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			// Use resource namespace name to access Resource Management services
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clearing first keeps a single IsApplicableForUser rule per user. The
			// IsInstalledForUser links are a separate association and are left alone.
			ClearIsApplicableForUserById(parentId, nsName, token, useHttps);
			// Only childId is linked after the clear.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUser"), parentId, new global::System.Guid[]{childId});
		}
		
		
		/// <summary>
		/// This method gets IsApplicableForUser association for a User resource
		/// </summary>
		/// <param name="user">subject object resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <returns>InventoryRule resource already associated to User resource</returns>
		public InventoryRule GetIsApplicableForUser(User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This throws NullReferenceException when user is null.
			return GetIsApplicableForUserById(user.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// This method gets IsApplicableForUser association for a User resource
		/// </summary>
		/// <param name="userId">The Guid of the subject object resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>		
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		/// <returns>InventoryRule resource already associated to User resource</returns>
		public InventoryRule GetIsApplicableForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both ends are resolved from type-name strings. The result may be empty.
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(userId, "IsApplicableForUser", Type.GetType("LorveTra.User"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

			// When several rules are linked, the first one returned is used.
			if (inventoryRules.Length > 0) {
				return inventoryRules[0];
			} 
			
			// Null means no rule is linked.
			return null;
		}
		
		#endregion


		#region User-ServiceDeskIncidentsForUser-ServiceDeskIncident Association
		
		
		/// <summary>
		/// This method gets the ServiceDeskIncidentsForUser association for a User resource
		/// </summary>
		/// <param name="user">source User resource</param>
		/// <param name="nsName">NamespaceName of the Namespace where this object loads from. Defaults to primary, or specified in properties file</param>
		/// <param name="token">Token received from the Notification when a published event is fired</param>
		/// <param name="useHttps">Optional. This is a boolean flag that identifies if resource I/O should use HTTP or HTTPS.</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForUser(User user, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// This throws NullReferenceException when user is null. It delegates to the ById
			// overload, which this partial class declares elsewhere.
			return GetServiceDeskIncidentsForUserById(user.Id, nsName, token, useHttps);
		}
		#endregion
	
	}
}
