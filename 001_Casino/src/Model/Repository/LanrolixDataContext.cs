/*
 * Exposes the Casino database's stored procedures as typed C# methods on a LINQ to SQL
 * DataContext. Each wrapper passes its own MethodInfo and its arguments to ExecuteMethodCall. That
 * call reads the FunctionAttribute for the procedure name and each ParameterAttribute for the SQL
 * parameter name and type, runs the procedure, and returns an IExecuteResult. Wrappers typed int
 * hand back the procedure's integer return value, and the others hand back an ISingleResult of a
 * row type filled from the procedure's result set. Every constructor sets the connection and
 * mapping source, then ends with the partial OnCreated hook, and no wrapper keeps state of its own
 * between calls.
 */
#pragma warning disable 1591

namespace Casino.Model.Repository
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Casino")]
	public partial class LanrolixDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so it is built once per AppDomain and shared by every context made through the
		/// first three constructors. All of those contexts read their attribute-based mapping from
		/// this one source object. The two constructors that take a mappingSource argument shadow
		/// this field by name and pass the caller's source instead.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Extension point for another part of this partial class. Under the C# partial-method
		/// rules, if no part supplies a body, the calls in the constructors below are dropped and
		/// cost nothing.
		/// </summary>
		partial void OnCreated();
		
    /// <summary>
    /// Reads the connection string from the application settings entry CasinoConnectionString.
    /// Pointing the context at another database needs only a settings change. The context then
    /// opens the connection from that string whenever a procedure call needs it.
    /// </summary>
    public LanrolixDataContext() : 
				base(global::Casino.Model.Properties.Settings.Default.CasinoConnectionString, mappingSource)
		{
			// Runs after the base constructor, so any OnCreated body sees a context whose
			// connection and mapping source are already set.
			OnCreated();
		}
		
		/// <summary>
		/// The string is handed straight to DataContext, which accepts a connection string or a
		/// database file path here. The shared static mapping source is used.
		/// </summary>
		public LanrolixDataContext(string connection) : 
				base(connection, mappingSource)
		{
			// Every constructor ends with this same call, so an OnCreated body runs once per
			// context whichever constructor built it.
			OnCreated();
		}
		
		/// <summary>
		/// Uses a connection object the caller already holds instead of building one from a string.
		/// Every procedure call on this context then runs over that connection.
		/// </summary>
		public LanrolixDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Here the parameter named mappingSource hides the static field, so base receives the
		/// caller's source. If this parameter were renamed, the base call would quietly bind to the
		/// static field instead.
		/// </summary>
		public LanrolixDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Same shadowing as the previous constructor: the caller's mapping source is used here,
		/// not the shared static one.
		/// </summary>
		public LanrolixDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AccountXProduct_DEL")]
    public int AccountXProduct_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			// GetCurrentMethod passes this very method to ExecuteMethodCall, and its attributes
			// supply the procedure name and parameter metadata. The arguments that follow are
			// matched to the method's parameters by position, so their order must follow the
			// signature exactly.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			// ReturnValue holds the procedure's integer return value boxed as an object. The cast
			// unboxes it, so this line works only when that value is an int.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Runs dbo.AccountXProduct_GET with productid and accountid and maps each result row to an
		/// AccountXProduct_GETResult. Rows are read only when the result is enumerated. An
		/// ISingleResult can be enumerated once only, so a caller that needs the rows twice should
		/// copy them first, for example with ToList.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AccountXProduct_GET")]
		public ISingleResult<AccountXProduct_GETResult> AccountXProduct_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> accountid)
		{
			// Both nullable filters are always sent; a null one reaches the procedure as SQL NULL,
			// and the procedure alone decides how a NULL filter narrows the rows.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productid, accountid);
			return ((ISingleResult<AccountXProduct_GETResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AccountXProduct_POST")]
    public int AccountXProduct_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> accountid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> unitprice)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productid, accountid, unitprice);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Addresses the row only by its Int id and sends a new Money unit price. Unlike the POST
		/// wrapper, it passes no product or account.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AccountXProduct_PUT")]
    public int AccountXProduct_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> unitprice)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, unitprice);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Sends siteid as UniqueIdentifier, which maps directly to a Guid, along with an Int id.
		/// Either value may be null and is then sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Company_DEL")]
    public int Company_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> siteid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteid, id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns Company_GETResult rows for the given siteid and companyid. The same
		/// single-enumeration rule as the other GET wrappers applies to the returned sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Company_GET")]
		public ISingleResult<Company_GETResult> Company_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> siteid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> companyid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteid, companyid);
			return ((ISingleResult<Company_GETResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Company_POST")]
    public int Company_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> siteid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string desription)
    {
			// The three arguments are siteid, name and desription, in that order. Both strings are
			// typed VarChar(100).
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteid, name, desription);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Sends five values in signature order: siteid, companyid, name, desription and isactive
		/// typed as Bit. A null isactive is sent as SQL NULL, not as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Company_PUT")]
    public int Company_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> siteid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> companyid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string desription, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> isactive)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteid, companyid, name, desription, isactive);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Filters by a Guid userid and an Int id and returns CreditCard_GETResult rows. The two
		/// keys have different types, so swapping them in a call does not compile.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CreditCard_GET")]
		public ISingleResult<CreditCard_GETResult> CreditCard_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> userid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userid, id);
			return ((ISingleResult<CreditCard_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Updates a card addressed by Int id. The name and cardnumber strings are typed
		/// VarChar(50), securitycode is VarChar(20) and nameoncard is VarChar(100). The expiry goes
		/// as DateTime, and isactive as Bit.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CreditCard_PUT")]
    public int CreditCard_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string cardnumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> expiredate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string securitycode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> isactive, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string nameoncard)
    {
			// The argument order here, with isactive before nameoncard, mirrors the signature. The
			// order of the procedure's own parameters does not matter, because the values are
			// bound by name.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, name, cardnumber, expiredate, securitycode, isactive, nameoncard);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The server-side name comes only from the FunctionAttribute string dbo.CreditCrard_POST.
		/// The C# method could be renamed without touching the call, but the attribute string must
		/// match the procedure exactly. This wrapper keys the card by userid and also sends
		/// cardcompany, which the PUT wrapper does not take.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CreditCrard_POST")]
    public int CreditCrard_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> userid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string cardnumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> expiredate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string securitycode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string nameoncard, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string cardcompany)
    {
			// Seven values are sent in signature order, ending with nameoncard and then
			// cardcompany. Both of those are typed VarChar(100).
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userid, name, cardnumber, expiredate, securitycode, nameoncard, cardcompany);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes by a Guid id, typed UniqueIdentifier, rather than the Int ids used by most of
		/// the other DEL wrappers in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Customer_DEL")]
    public int Customer_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Takes one Guid filter named customerid and returns Customer_GETResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Customer_GET")]
		public ISingleResult<Customer_GETResult> Customer_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), customerid);
			return ((ISingleResult<Customer_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Sends only a name and the desription text. No identifier is passed in, and the wrapper
		/// returns only the procedure's integer return value, so any key the procedure creates is
		/// not handed back through this method.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Customer_POST")]
    public int Customer_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string desription)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), name, desription);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Updates the customer addressed by the Guid customerid. It sends name, desription and a
		/// Bit isactive, in that order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Customer_PUT")]
    public int Customer_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string desription, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> isactive)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), customerid, name, desription, isactive);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Employee_DEL")]
    public int Employee_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Filters by a Guid customerid and an Int employeeid and returns Employee_GETResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Employee_GET")]
		public ISingleResult<Employee_GETResult> Employee_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), customerid, employeeid);
			return ((ISingleResult<Employee_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Sends description first, then lastname, firstname and title, followed by two Guids,
		/// customerid and userid. Callers passing values by position must keep lastname before
		/// firstname.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Employee_POST")]
    public int Employee_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string lastname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string firstname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> userid)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), description, lastname, firstname, title, customerid, userid);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Employee_PUT")]
    public int Employee_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Employeeid", DbType="Int")] System.Nullable<int> employeeid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string lastname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string firstname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string title)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), employeeid, lastname, firstname, title);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes one EmployeeProduct row by its Int id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmployeeProduct_DEL")]
    public int EmployeeProduct_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Filters by productid and employeeid, both Int, and returns EmployeeProduct_GETResult
		/// rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmployeeProduct_GET")]
		public ISingleResult<EmployeeProduct_GETResult> EmployeeProduct_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productid, employeeid);
			return ((ISingleResult<EmployeeProduct_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Sends productid, employeeid and an Int quantity. A null quantity goes as SQL NULL, not
		/// zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmployeeProduct_POST")]
    public int EmployeeProduct_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantity)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productid, employeeid, quantity);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Changes only the quantity of the row addressed by id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmployeeProduct_PUT")]
    public int EmployeeProduct_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantity)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, quantity);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns OrderHistory_GETResult rows for one Int orderid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderHistory_GET")]
		public ISingleResult<OrderHistory_GETResult> OrderHistory_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderid);
			return ((ISingleResult<OrderHistory_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Sends an orderid and an Int status code. Which status values are accepted is decided by
		/// the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderHistory_POST")]
    public int OrderHistory_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> status)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderid, status);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes by two keys, orderid and id. Both are sent even if one is null, and the
		/// procedure decides how they combine.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderXProduct_DEL")]
    public int OrderXProduct_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderid, id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Filters only by orderid and returns OrderXProduct_GETResult rows, read lazily and
		/// enumerable once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderXProduct_GET")]
		public ISingleResult<OrderXProduct_GETResult> OrderXProduct_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderid);
			return ((ISingleResult<OrderXProduct_GETResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderXProduct_POST")]
    public int OrderXProduct_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantity, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> unitprice)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderid, productid, quantity, unitprice);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes a product by its Int id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Product_DEL")]
    public int Product_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Filters by an Int productid and a Guid customerid and returns Product_GETResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Product_GET")]
		public ISingleResult<Product_GETResult> Product_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productid, customerid);
			return ((ISingleResult<Product_GETResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Product_POST")]
    public int Product_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string desription, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> unitprice, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantity, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerID)
    {
			// The arguments are name, desription, unitprice, quantity and customerID. Money and
			// Int values may each be null and then go as SQL NULL.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), name, desription, unitprice, quantity, customerID);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Updates the product addressed by productid. It sends name, desription, a Money unitprice
		/// and an Int quantity.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Product_PUT")]
    public int Product_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string desription, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> unitprice, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantity)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productid, name, desription, unitprice, quantity);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Passes username, password and siteid to dbo.Session_GET and returns Session_GETResult
		/// rows. Whether a row comes back for a given set of inputs is decided entirely by the
		/// procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Session_GET")]
		public ISingleResult<Session_GETResult> Session_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> siteid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, password, siteid);
			return ((ISingleResult<Session_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes a site by its Guid id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Site_DEL")]
    public int Site_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Filters by two Guids, customerid and siteid. Both are typed UniqueIdentifier, so passing
		/// them in the wrong order compiles but filters on the wrong keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Site_GET")]
		public ISingleResult<Site_GETResult> Site_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> siteid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), customerid, siteid);
			return ((ISingleResult<Site_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Sends name and description as VarChar(100), hostingURL as VarChar(200), an Int
		/// currentsitetype and the owning customerid Guid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Site_POST")]
    public int Site_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string hostingURL, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> currentsitetype, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerid)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), name, description, hostingURL, currentsitetype, customerid);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Updates the site addressed by siteid. Its value order differs from Site_POST: desription
		/// and isactive come before hostingURL and currentsitetype.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Site_PUT")]
    public int Site_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> siteid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string desription, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> isactive, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string hostingURL, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> currentsitetype)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteid, name, desription, isactive, hostingURL, currentsitetype);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes a stock market by its Int id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarket_DEL")]
    public int StockMarket_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarket_GET")]
		public ISingleResult<StockMarket_GETResult> StockMarket_GET([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockMarketID", DbType="Int")] System.Nullable<int> stockMarketID)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockMarketID);
			return ((ISingleResult<StockMarket_GETResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarket_POST")]
    public int StockMarket_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedTimeZoneID", DbType="VarChar(100)")] string selectedTimeZoneID)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), name, description, selectedTimeZoneID);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarket_PUT")]
    public int StockMarket_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockMarketID", DbType="Int")] System.Nullable<int> stockMarketID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string desription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedTimeZoneID", DbType="VarChar(100)")] string selectedTimeZoneID)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockMarketID, name, desription, selectedTimeZoneID);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes one holiday row by its Int id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarketHoliday_DEL")]
    public int StockMarketHoliday_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns StockMarketHoliday_GETResult rows for one stockmarketid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarketHoliday_GET")]
		public ISingleResult<StockMarketHoliday_GETResult> StockMarketHoliday_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> stockmarketid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockmarketid);
			return ((ISingleResult<StockMarketHoliday_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// The holiday is typed Date, which in SQL Server holds no time of day. A DateTime that
		/// carries a time reaches the procedure as its date only.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarketHoliday_POST")]
    public int StockMarketHoliday_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> stockmarketid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Date")] System.Nullable<System.DateTime> holiday)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockmarketid, holiday);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes a market index by its Int id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarketIndex_DEL")]
    public int StockMarketIndex_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarketIndex_GET")]
		public ISingleResult<StockMarketIndex_GETResult> StockMarketIndex_GET([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockMarketIndexID", DbType="Int")] System.Nullable<int> stockMarketIndexID)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockMarketIndexID);
			return ((ISingleResult<StockMarketIndex_GETResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarketIndex_POST")]
    public int StockMarketIndex_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IndexSymbol", DbType="VarChar(100)")] string indexSymbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MarketInterval", DbType="Int")] System.Nullable<int> marketInterval, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> stockmarketid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> datasource)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), name, description, indexSymbol, marketInterval, stockmarketid, datasource);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarketIndex_PUT")]
    public int StockMarketIndex_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockMarketIndexID", DbType="Int")] System.Nullable<int> stockMarketIndexID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IndexSymbol", DbType="VarChar(100)")] string indexSymbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MarketInterval", DbType="Int")] System.Nullable<int> marketInterval, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedTimeZoneID", DbType="VarChar(100)")] string selectedTimeZoneID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> stockmarketid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> datasource)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockMarketIndexID, indexSymbol, marketInterval, selectedTimeZoneID, stockmarketid, datasource);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Takes both stockmarketid and stockmarkettradingdayid. Both are always sent, and a null
		/// one goes as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarketTradingDay_DEL")]
    public int StockMarketTradingDay_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> stockmarketid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> stockmarkettradingdayid)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockmarketid, stockmarkettradingdayid);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns StockMarketTradingDay_GETResult rows for one stockmarketid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarketTradingDay_GET")]
		public ISingleResult<StockMarketTradingDay_GETResult> StockMarketTradingDay_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> stockmarketid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockmarketid);
			return ((ISingleResult<StockMarketTradingDay_GETResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockMarketTradingDay_POST")]
    public int StockMarketTradingDay_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> stockmarketid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Day", DbType="Int")] System.Nullable<int> day, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OpenTime", DbType="DateTime")] System.Nullable<System.DateTime> openTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CloseTime", DbType="DateTime")] System.Nullable<System.DateTime> closeTime)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockmarketid, day, openTime, closeTime);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The amount is typed Decimal(18,0), a SQL decimal with scale zero. It is sent together
		/// with an Int transaction type, the Int credit card id and the user's Guid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Transaction_POST")]
    public int Transaction_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> transactiontype, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,0)")] System.Nullable<decimal> transactionamount, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> creditcardid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> userid)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), transactiontype, transactionamount, creditcardid, userid);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Sets the Int status of the transaction addressed by transactionid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Transaction_PUT")]
    public int Transaction_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> transactionid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> status)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), transactionid, status);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Stores a record keyed by marketindexid. It holds the request time, the full API response
		/// as Text, a datasource code and the index point as Money.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ApiResult_POST")]
    public int ApiResult_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> marketindexid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> requesttime, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Text")] string apiresponse, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> datasource, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> marketindexpoint)
    {
			// The five values are sent in signature order. The Text type lets apiresponse exceed
			// the VarChar lengths used elsewhere in this class.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), marketindexid, requesttime, apiresponse, datasource, marketindexpoint);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Searches by marketindexid and a request-time window given by requesttime_min and
		/// requesttime_max. Whether the bounds are inclusive is set by the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ApiResult_Search")]
		public ISingleResult<ApiResult_SearchResult> ApiResult_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> marketindexid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> requesttime_min, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> requesttime_max)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), marketindexid, requesttime_min, requesttime_max);
			return ((ISingleResult<ApiResult_SearchResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes a link addressed by an Int id and a Guid tableid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TableXMarketIndex_DEL")]
    public int TableXMarketIndex_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> tableid)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, tableid);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TableXMarketIndex_GET")]
		public ISingleResult<TableXMarketIndex_GETResult> TableXMarketIndex_GET([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockMarketIndexId", DbType="Int")] System.Nullable<int> stockMarketIndexId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RoulletteTableID", DbType="UniqueIdentifier")] System.Nullable<System.Guid> roulletteTableID)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockMarketIndexId, roulletteTableID);
			return ((ISingleResult<TableXMarketIndex_GETResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TableXMarketIndex_POST")]
    public int TableXMarketIndex_POST([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockMarketIndexId", DbType="Int")] System.Nullable<int> stockMarketIndexId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> roullettetableid)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockMarketIndexId, roullettetableid);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Filters by a Guid userid, an Int transactionid and a mindate–maxdate range, and returns
		/// Transaction_GETResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Transaction_GET")]
		public ISingleResult<Transaction_GETResult> Transaction_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> userid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> transactionid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> mindate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> maxdate)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userid, transactionid, mindate, maxdate);
			return ((ISingleResult<Transaction_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes an account by its Int id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Account_DEL")]
    public int Account_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Sends fourteen values in signature order, starting with the owning customerid Guid and
		/// ending with an Int accounttype. The address and contact strings are typed VarChar from
		/// 10 to 200 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Account_POST")]
    public int Account_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> status, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string contractname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string businessname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string streetaddress1, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string streetaddress2, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string city, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string state, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string zip, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string phonenumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string faxnumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> accounttype)
    {
			// Any reordering of this list must match the signature, because ExecuteMethodCall
			// pairs values with parameters by position.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), customerid, name, description, status, contractname, businessname, streetaddress1, streetaddress2, city, state, zip, phonenumber, faxnumber, accounttype);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Filters by employeeid, orderid and a mindate–maxdate range, and returns Order_GETResult
		/// rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_GET")]
		public ISingleResult<Order_GETResult> Order_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> mindate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> maxdate)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), employeeid, orderid, mindate, maxdate);
			return ((ISingleResult<Order_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Unlike most POST wrappers here, this one returns rows, as Order_POSTResult objects,
		/// instead of an integer. Whatever the procedure selects after inserting comes back to the
		/// caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_POST")]
		public ISingleResult<Order_POSTResult> Order_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> accountid)
		{
			// The procedure does not run again when the caller enumerates the result. The rows are
			// read from this single call, and only once.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), employeeid, accountid);
			return ((ISingleResult<Order_POSTResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_PUT")]
    public int Order_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Orderid", DbType="Int")] System.Nullable<int> orderid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> status, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string receiptnumber)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderid, status, receiptnumber);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes a product history row by its Int id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProductHistory_DEL")]
    public int ProductHistory_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Filters by productid and employeeid and returns ProductHistory_GETResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProductHistory_GET")]
		public ISingleResult<ProductHistory_GETResult> ProductHistory_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productid, employeeid);
			return ((ISingleResult<ProductHistory_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes the same three Int values, in the same order, as EmployeeProduct_POST, but targets
		/// dbo.ProductHistory_POST.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProductHistory_POST")]
    public int ProductHistory_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantity)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productid, employeeid, quantity);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Changes only the quantity of the history row addressed by id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProductHistory_PUT")]
    public int ProductHistory_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantity)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, quantity);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes a table by its Guid id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RoulletteTable_DEL")]
    public int RoulletteTable_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns RoulletteTable_GETResult rows for one Guid roullettetableid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RoulletteTable_GET")]
		public ISingleResult<RoulletteTable_GETResult> RoulletteTable_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> roullettetableid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), roullettetableid);
			return ((ISingleResult<RoulletteTable_GETResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RoulletteTable_POST")]
    public int RoulletteTable_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SecurityVerificationCode", DbType="VarChar(100)")] string securityVerificationCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeToFitch", DbType="Int")] System.Nullable<int> timeToFitch, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeToShowWinner", DbType="Int")] System.Nullable<int> timeToShowWinner, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeToSpin", DbType="Int")] System.Nullable<int> timeToSpin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableOffSet", DbType="Int")] System.Nullable<int> tableOffSet, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> numbersOnTable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeToBet", DbType="Int")] System.Nullable<int> timeToBet, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,0)")] System.Nullable<decimal> maxbet, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,0)")] System.Nullable<decimal> minbet)
    {
			// The argument order puts timeToBet after numbersOnTable and before maxbet. Any change
			// to the signature must be mirrored here.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), name, description, securityVerificationCode, isActive, timeToFitch, timeToShowWinner, timeToSpin, tableOffSet, numbersOnTable, timeToBet, maxbet, minbet);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RoulletteTable_PUT")]
    public int RoulletteTable_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> roullettetableid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string desription, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> isactive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SecurityVerificationCode", DbType="VarChar(100)")] string securityVerificationCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeToFitch", DbType="Int")] System.Nullable<int> timeToFitch, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeToShowWinner", DbType="Int")] System.Nullable<int> timeToShowWinner, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeToSpin", DbType="Int")] System.Nullable<int> timeToSpin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableOffSet", DbType="Int")] System.Nullable<int> tableOffSet, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> numberOfTable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeToBet", DbType="Int")] System.Nullable<int> timeToBet, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,0)")] System.Nullable<decimal> maxbet, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,0)")] System.Nullable<decimal> minbet, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> winningnumber)
    {
			// The key comes first, then name, desription, isactive and the security code, followed
			// by the timing values in signature order.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), roullettetableid, name, desription, isactive, securityVerificationCode, timeToFitch, timeToShowWinner, timeToSpin, tableOffSet, numberOfTable, timeToBet, maxbet, minbet, winningnumber);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Filters by a Guid userid, a Guid tableid and a requesttime, and returns Round_GETResult
		/// rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Round_GET")]
		public ISingleResult<Round_GETResult> Round_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> userid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> tableid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> requesttime)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userid, tableid, requesttime);
			return ((ISingleResult<Round_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Records eleven values about one round. It sends the request and response as Text, an Int
		/// tableoffset, a Money marketpoint, both winningnumber and originalwinningnumber, and the
		/// winning and betting amounts as Money.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Round_POST")]
    public int Round_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> userid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> tableid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> requesttime, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Text")] string request, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Text")] string response, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> tableoffset, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> marketpoint, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> winningnumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> originalwinningnumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> winningamount, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> bettingamount)
    {
			// winningnumber and originalwinningnumber are adjacent Ints. Swapping them in a call
			// compiles but stores each value in the other's column.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userid, tableid, requesttime, request, response, tableoffset, marketpoint, winningnumber, originalwinningnumber, winningamount, bettingamount);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Runs the account report for a mindate–maxdate window, narrowed by an Int accountid and a
		/// Guid customerid, and returns Report_OrderXProject_AccountResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Report_OrderXProject_Account")]
		public ISingleResult<Report_OrderXProject_AccountResult> Report_OrderXProject_Account([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> mindate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> maxdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> accountid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mindate, maxdate, accountid, customerid);
			return ((ISingleResult<Report_OrderXProject_AccountResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same date window as the account report, but with only an accountid and no customer
		/// filter. The rows are Report_OrderXProject_AccountProductResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Report_OrderXProject_AccountProduct")]
		public ISingleResult<Report_OrderXProject_AccountProductResult> Report_OrderXProject_AccountProduct([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> mindate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> maxdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> accountid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mindate, maxdate, accountid);
			return ((ISingleResult<Report_OrderXProject_AccountProductResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Employee report over mindate–maxdate, filtered by an Int employeeid and a Guid
		/// customerid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Report_OrderXProject_Employee")]
		public ISingleResult<Report_OrderXProject_EmployeeResult> Report_OrderXProject_Employee([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> mindate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> maxdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mindate, maxdate, employeeid, customerid);
			return ((ISingleResult<Report_OrderXProject_EmployeeResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Employee-and-product report over mindate–maxdate, filtered only by employeeid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Report_OrderXProject_EmployeeProduct")]
		public ISingleResult<Report_OrderXProject_EmployeeProductResult> Report_OrderXProject_EmployeeProduct([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> mindate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> maxdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mindate, maxdate, employeeid);
			return ((ISingleResult<Report_OrderXProject_EmployeeProductResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Product report over mindate–maxdate, filtered by an Int productid and a Guid customerid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Report_OrderXProject_Product")]
		public ISingleResult<Report_OrderXProject_ProductResult> Report_OrderXProject_Product([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> mindate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> maxdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mindate, maxdate, productid, customerid);
			return ((ISingleResult<Report_OrderXProject_ProductResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Product-by-customer report over mindate–maxdate, filtered only by productid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Report_OrderXProject_ProductCustomer")]
		public ISingleResult<Report_OrderXProject_ProductCustomerResult> Report_OrderXProject_ProductCustomer([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> mindate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> maxdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mindate, maxdate, productid);
			return ((ISingleResult<Report_OrderXProject_ProductCustomerResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Account_PUT")]
		public ISingleResult<Account_PUTResult> Account_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Accountid", DbType="Int")] System.Nullable<int> accountid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> status, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string contractname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string businessname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string streetaddress1, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string streetaddress2, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string city, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string state, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string zip, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string phonenumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string faxnumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> accounttype, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> isactive)
		{
			// The list is the POST wrapper's values with the customerid replaced by accountid and
			// a final isactive appended.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), accountid, name, description, status, contractname, businessname, streetaddress1, streetaddress2, city, state, zip, phonenumber, faxnumber, accounttype, isactive);
			return ((ISingleResult<Account_PUTResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Account_GET")]
		public ISingleResult<Account_GETResult> Account_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> customerid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Accountid", DbType="Int")] System.Nullable<int> accountid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), customerid, accountid);
			return ((ISingleResult<Account_GETResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Address_PUT")]
    public int Address_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> addressid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Street1", DbType="VarChar(100)")] string street1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Street2", DbType="VarChar(100)")] string street2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="City", DbType="VarChar(100)")] string city, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="State", DbType="VarChar(100)")] string state, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZipCode", DbType="VarChar(100)")] string zipCode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string country, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressType", DbType="Int")] System.Nullable<int> addressType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProfileID", DbType="Int")] System.Nullable<int> profileID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoneNumber", DbType="VarChar(50)")] string phoneNumber)
    {
			// Ten values in signature order, with @ProfileID linking the address to a profile and
			// @PhoneNumber typed VarChar(50).
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), addressid, street1, street2, city, state, zipCode, country, addressType, profileID, phoneNumber);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes an address by its Int id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Address_DEL")]
    public int Address_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Address_GET")]
		public ISingleResult<Address_GETResult> Address_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> profileID)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), profileID);
			return ((ISingleResult<Address_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same nine address values as the PUT wrapper, minus the addressid. The procedure's
		/// integer return value comes back to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Address_POST")]
    public int Address_POST([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Street1", DbType="VarChar(100)")] string street1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Street2", DbType="VarChar(100)")] string street2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="City", DbType="VarChar(100)")] string city, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="State", DbType="VarChar(100)")] string state, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZipCode", DbType="VarChar(100)")] string zipCode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string country, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressType", DbType="Int")] System.Nullable<int> addressType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProfileID", DbType="Int")] System.Nullable<int> profileID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoneNumber", DbType="VarChar(50)")] string phoneNumber)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), street1, street2, city, state, zipCode, country, addressType, profileID, phoneNumber);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes a profile by its Int id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Profile_DEL")]
    public int Profile_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// gender is a nullable char sent as Char(1), so one character or SQL NULL. dateOfBirth is
		/// typed Date and loses any time of day.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Profile_PUT")]
    public int Profile_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> profileid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FirstName", DbType="VarChar(50)")] string firstName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastName", DbType="VarChar(50)")] string lastName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateOfBirth", DbType="Date")] System.Nullable<System.DateTime> dateOfBirth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="VarChar(100)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Gender", DbType="Char(1)")] System.Nullable<char> gender, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Language", DbType="VarChar(50)")] string language, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string phonenumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string middlename)
    {
			// The values run from profileid to middlename. phonenumber and middlename keep
			// lower-case names on the server.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), profileid, firstName, lastName, dateOfBirth, email, gender, language, phonenumber, middlename);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns Profile_GETResult rows for one Int profileid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Profile_GET")]
		public ISingleResult<Profile_GETResult> Profile_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> profileid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), profileid);
			return ((ISingleResult<Profile_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes an order by its Int orderid.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_DEL")]
    public int Order_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderid)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderid);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Takes an orderid rather than a history row id, so the rows it removes are chosen by
		/// order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderHistory_DEL")]
    public int OrderHistory_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderid)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderid);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes a user by the Guid id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.User_DEL")]
    public int User_DEL([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> id)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Filters by two Guids, siteid and userid. Both are UniqueIdentifier, so passing them in
		/// the wrong order compiles but filters on the wrong keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.User_GET")]
		public ISingleResult<User_GETResult> User_GET([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> siteid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> userid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteid, userid);
			return ((ISingleResult<User_GETResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Looks up session rows by facebook_userid and facebook_appid strings plus the siteid
		/// Guid, and returns Session_GET_FACEBOOKResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Session_GET_FACEBOOK")]
		public ISingleResult<Session_GET_FACEBOOKResult> Session_GET_FACEBOOK([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string facebook_userid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string facebook_appid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> siteid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), facebook_userid, facebook_appid, siteid);
			return ((ISingleResult<Session_GET_FACEBOOKResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Sends seven values for the user addressed by userid. currentbalance is a Decimal(18,0)
		/// with scale zero, and email is VarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.User_PUT")]
    public int User_PUT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> userid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string desription, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string facebook_accesstoken, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> isactive, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,0)")] System.Nullable<decimal> currentbalance, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string email)
    {
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userid, password, desription, facebook_accesstoken, isactive, currentbalance, email);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Here customerid is an Int, whereas the other wrappers in this class type customerid as a
		/// Guid. A Guid value cannot be passed to it. The date window is named startdate and
		/// enddate.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Report__Transaction_EmployeeXCustomerXProduct")]
		public ISingleResult<Report__Transaction_EmployeeXCustomerXProductResult> Report__Transaction_EmployeeXCustomerXProduct([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> customerid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> startdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> enddate)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), employeeid, customerid, productid, startdate, enddate);
			return ((ISingleResult<Report__Transaction_EmployeeXCustomerXProductResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same report family, without the customer filter: employeeid, productid and a
		/// startdate–enddate window.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Report__Transaction_EmployeeXProduct")]
		public ISingleResult<Report__Transaction_EmployeeXProductResult> Report__Transaction_EmployeeXProduct([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> startdate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> enddate)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), employeeid, productid, startdate, enddate);
			return ((ISingleResult<Report__Transaction_EmployeeXProductResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes one Int recentdays and returns
		/// Report__Transaction_EmployeeXProduct_AvailableDaysResult rows. How that count limits the
		/// rows is set by the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Report__Transaction_EmployeeXProduct_AvailableDays")]
		public ISingleResult<Report__Transaction_EmployeeXProduct_AvailableDaysResult> Report__Transaction_EmployeeXProduct_AvailableDays([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> recentdays)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recentdays);
			return ((ISingleResult<Report__Transaction_EmployeeXProduct_AvailableDaysResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Returns rows as Profile_POSTResult instead of an integer. These are whatever the
		/// procedure selects after inserting the eight profile values.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Profile_POST")]
		public ISingleResult<Profile_POSTResult> Profile_POST([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FirstName", DbType="VarChar(50)")] string firstName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastName", DbType="VarChar(50)")] string lastName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateOfBirth", DbType="Date")] System.Nullable<System.DateTime> dateOfBirth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="VarChar(100)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Gender", DbType="Char(1)")] System.Nullable<char> gender, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Language", DbType="VarChar(50)")] string language, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string phonenumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string middlename)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), firstName, lastName, dateOfBirth, email, gender, language, phonenumber, middlename);
			return ((ISingleResult<Profile_POSTResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Sends eight values, among them the siteid Guid, an Int userrole, a Decimal(18,0) balance
		/// and the profileid that ties the user to a profile. It returns User_POSTResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.User_POST")]
		public ISingleResult<User_POSTResult> User_POST([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> siteid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> userrole, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,0)")] System.Nullable<decimal> currentbalance, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> profileid)
		{
			// The argument order is name, password, siteid, userrole, description, currentbalance,
			// email and profileid, matching the signature.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), name, password, siteid, userrole, description, currentbalance, email, profileid);
			return ((ISingleResult<User_POSTResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Sends eleven values and, unlike User_POST, no password. The four facebook_ strings, each
		/// VarChar(100), sit between email and profileid, and the procedure's selected rows come
		/// back as User_POST_FACEBOOKResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.User_POST_FACEBOOK")]
		public ISingleResult<User_POST_FACEBOOKResult> User_POST_FACEBOOK([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> siteid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> userrole, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,0)")] System.Nullable<decimal> currentbalance, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string facebook_appid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string facebook_appsecret, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string facebook_userid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string facebook_accesstoken, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> profileid)
		{
			// Reordering the four facebook_ arguments would still compile, because they are all
			// strings, but each value would bind to the wrong SQL parameter.
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), name, siteid, userrole, description, currentbalance, email, facebook_appid, facebook_appsecret, facebook_userid, facebook_accesstoken, profileid);
			return ((ISingleResult<User_POST_FACEBOOKResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
