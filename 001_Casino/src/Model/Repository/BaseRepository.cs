using System;
using System.Data.Linq.Mapping;

namespace Casino.Model.Repository
{	
	
	/// <summary>
	/// Row shape for a stored-procedure result describing a market. Each property keeps its value
	/// in the private field named in Storage, and LINQ to SQL writes that field directly when it
	/// builds the row.
	/// </summary>
	public class StockMarket_GETResult
	{
		public StockMarket_GETResult()
		{			

			
		}
		// fields

		private int _ID;
		private string _Name;
		private string _Description;
		private DateTime _InsertedWhen;
		private DateTime? _UpdatedWhen;
		/// <summary>
		/// Marked CanBeNull=false below, so LINQ to SQL treats a NULL in this column as a mapping
		/// violation instead of an empty time zone.
		/// </summary>
		private string _SelectedTimeZoneID;



			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the ID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ID", DbType="Int NOT NULL")]
public int ID

{
    get
    {
        return _ID;
    }
    set
    {
        // The guard skips assignment when the value is unchanged. No change notification is raised
        // either way, so the guard does not affect tracking here.
        if ((_ID != value))
        {
            _ID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the Description property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Description", DbType="VarChar(200)")]
public string Description

{
    get
    {
        return _Description;
    }
    set
    {
        if ((_Description != value))
        {
            _Description = value;
        }
    }
}
/// <summary>
/// Gets or sets the InsertedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_InsertedWhen", DbType="DateTime NOT NULL")]
public DateTime InsertedWhen

{
    get
    {
        return _InsertedWhen;
    }
    set
    {
        if ((_InsertedWhen != value))
        {
            _InsertedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the UpdatedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UpdatedWhen", DbType="DateTime")]
public DateTime? UpdatedWhen

{
    get
    {
        return _UpdatedWhen;
    }
    set
    {
        if ((_UpdatedWhen != value))
        {
            _UpdatedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the SelectedTimeZoneID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_SelectedTimeZoneID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
public string SelectedTimeZoneID

{
    get
    {
        return _SelectedTimeZoneID;
    }
    set
    {
        if ((_SelectedTimeZoneID != value))
        {
            _SelectedTimeZoneID = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for one non-trading date of a market. Several rows may share a StockMarketID, one
	/// per holiday.
	/// </summary>
	public class StockMarketHoliday_GETResult
	{
		public StockMarketHoliday_GETResult()
		{			

			
		}
		// fields

		private int _Id;
		private int _StockMarketID;
		/// <summary>
		/// Mapped from a SQL Date column, so the time part is always midnight. Compare it against
		/// another value's Date component, not a full timestamp.
		/// </summary>
		private DateTime _Holiday;



			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Id property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Id", DbType="Int NOT NULL")]
public int Id

{
    get
    {
        return _Id;
    }
    set
    {
        if ((_Id != value))
        {
            _Id = value;
        }
    }
}
/// <summary>
/// Gets or sets the StockMarketID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_StockMarketID", DbType="Int NOT NULL")]
public int StockMarketID

{
    get
    {
        return _StockMarketID;
    }
    set
    {
        if ((_StockMarketID != value))
        {
            _StockMarketID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Holiday property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Holiday", DbType="Date NOT NULL")]
public DateTime Holiday

{
    get
    {
        return _Holiday;
    }
    set
    {
        if ((_Holiday != value))
        {
            _Holiday = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for an index quoted on a market. MarketInterval and DataSource are plain ints
	/// whose meaning is set by the database or by code outside this file.
	/// </summary>
	public class StockMarketIndex_GETResult
	{
		public StockMarketIndex_GETResult()
		{			

			
		}
		// fields

		private int _Id;
		private DateTime _InsertedWhen;
		/// <summary>
		/// Nullable because a row that was never updated comes back with NULL. Assigning NULL to a
		/// non-nullable DateTime would make materialization throw.
		/// </summary>
		private DateTime? _UpdatedWhen;
		private int _MarketInterval;
		private string _IndexSymbol;
		private int _StockMarketID;
		private int _DataSource;



			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Id property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Id", DbType="Int NOT NULL")]
public int Id

{
    get
    {
        return _Id;
    }
    set
    {
        if ((_Id != value))
        {
            _Id = value;
        }
    }
}
/// <summary>
/// Gets or sets the InsertedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_InsertedWhen", DbType="DateTime NOT NULL")]
public DateTime InsertedWhen

{
    get
    {
        return _InsertedWhen;
    }
    set
    {
        if ((_InsertedWhen != value))
        {
            _InsertedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the UpdatedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UpdatedWhen", DbType="DateTime")]
public DateTime? UpdatedWhen

{
    get
    {
        return _UpdatedWhen;
    }
    set
    {
        if ((_UpdatedWhen != value))
        {
            _UpdatedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the MarketInterval property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_MarketInterval", DbType="Int NOT NULL")]
public int MarketInterval

{
    get
    {
        return _MarketInterval;
    }
    set
    {
        if ((_MarketInterval != value))
        {
            _MarketInterval = value;
        }
    }
}
/// <summary>
/// Gets or sets the IndexSymbol property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_IndexSymbol", DbType="VarChar(100)")]
public string IndexSymbol

{
    get
    {
        return _IndexSymbol;
    }
    set
    {
        if ((_IndexSymbol != value))
        {
            _IndexSymbol = value;
        }
    }
}
/// <summary>
/// Gets or sets the StockMarketID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_StockMarketID", DbType="Int NOT NULL")]
public int StockMarketID

{
    get
    {
        return _StockMarketID;
    }
    set
    {
        if ((_StockMarketID != value))
        {
            _StockMarketID = value;
        }
    }
}
/// <summary>
/// Gets or sets the DataSource property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_DataSource", DbType="Int NOT NULL")]
public int DataSource

{
    get
    {
        return _DataSource;
    }
    set
    {
        if ((_DataSource != value))
        {
            _DataSource = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for one trading session of a market. OpenTime and CloseTime are full DateTime
	/// values even though only their time of day describes a session.
	/// </summary>
	public class StockMarketTradingDay_GETResult
	{
		public StockMarketTradingDay_GETResult()
		{			

			
		}
		// fields

		private int _Id;
		private int _StockMarketID;
		/// <summary>
		/// Plain int with no range enforced here. The valid values are whatever the procedure
		/// stores.
		/// </summary>
		private int _Day;
		private DateTime _OpenTime;
		private DateTime _CloseTime;



			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Id property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Id", DbType="Int NOT NULL")]
public int Id

{
    get
    {
        return _Id;
    }
    set
    {
        if ((_Id != value))
        {
            _Id = value;
        }
    }
}
/// <summary>
/// Gets or sets the StockMarketID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_StockMarketID", DbType="Int NOT NULL")]
public int StockMarketID

{
    get
    {
        return _StockMarketID;
    }
    set
    {
        if ((_StockMarketID != value))
        {
            _StockMarketID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Day property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Day", DbType="Int NOT NULL")]
public int Day

{
    get
    {
        return _Day;
    }
    set
    {
        if ((_Day != value))
        {
            _Day = value;
        }
    }
}
/// <summary>
/// Gets or sets the OpenTime property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_OpenTime", DbType="DateTime NOT NULL")]
public DateTime OpenTime

{
    get
    {
        return _OpenTime;
    }
    set
    {
        if ((_OpenTime != value))
        {
            _OpenTime = value;
        }
    }
}
/// <summary>
/// Gets or sets the CloseTime property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_CloseTime", DbType="DateTime NOT NULL")]
public DateTime CloseTime

{
    get
    {
        return _CloseTime;
    }
    set
    {
        if ((_CloseTime != value))
        {
            _CloseTime = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for one stored response from an index data source, together with the index point
	/// taken from it.
	/// </summary>
	public class ApiResult_SearchResult
	{
		public ApiResult_SearchResult()
		{			

			
		}
		// fields

		private int _Id;
		private int _StockMarketIndexId;
		private int _DataSource;
		/// <summary>
		/// Text is a SQL Server large-object type that cannot be compared in a WHERE clause.
		/// UpdateCheck.Never keeps LINQ to SQL from using it in optimistic concurrency checks.
		/// </summary>
		private string _APIResult;
		private DateTime _RequestTime;
		/// <summary>
		/// Money keeps four decimal places, so a point such as 12345.6789 round-trips exactly,
		/// while a fifth decimal place would be rounded by the database.
		/// </summary>
		private decimal _StockMarketIndexPoint;



			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Id property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Id", DbType="Int NOT NULL")]
public int Id

{
    get
    {
        return _Id;
    }
    set
    {
        if ((_Id != value))
        {
            _Id = value;
        }
    }
}
/// <summary>
/// Gets or sets the StockMarketIndexId property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_StockMarketIndexId", DbType="Int NOT NULL")]
public int StockMarketIndexId

{
    get
    {
        return _StockMarketIndexId;
    }
    set
    {
        if ((_StockMarketIndexId != value))
        {
            _StockMarketIndexId = value;
        }
    }
}
/// <summary>
/// Gets or sets the DataSource property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_DataSource", DbType="Int NOT NULL")]
public int DataSource

{
    get
    {
        return _DataSource;
    }
    set
    {
        if ((_DataSource != value))
        {
            _DataSource = value;
        }
    }
}
/// <summary>
/// Gets or sets the APIResult property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_APIResult", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
public string APIResult

{
    get
    {
        return _APIResult;
    }
    set
    {
        if ((_APIResult != value))
        {
            _APIResult = value;
        }
    }
}
/// <summary>
/// Gets or sets the RequestTime property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_RequestTime", DbType="DateTime NOT NULL")]
public DateTime RequestTime

{
    get
    {
        return _RequestTime;
    }
    set
    {
        if ((_RequestTime != value))
        {
            _RequestTime = value;
        }
    }
}
/// <summary>
/// Gets or sets the StockMarketIndexPoint property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_StockMarketIndexPoint", DbType="Money NOT NULL")]
public decimal StockMarketIndexPoint

{
    get
    {
        return _StockMarketIndexPoint;
    }
    set
    {
        if ((_StockMarketIndexPoint != value))
        {
            _StockMarketIndexPoint = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape joining a roulette table to an index. It repeats the index columns and adds
	/// StockMarketIndexId and RoulletteTableID, so Id here is the link row's own key and not the
	/// index key.
	/// </summary>
	public class TableXMarketIndex_GETResult
	{
		public TableXMarketIndex_GETResult()
		{			

			
		}
		// fields

		private int _Id;
		private DateTime _InsertedWhen;
		private DateTime? _UpdatedWhen;
		private int _MarketInterval;
		private string _IndexSymbol;
		private int _StockMarketID;
		private int _DataSource;
		private int _StockMarketIndexId;
		/// <summary>
		/// The spelling RoulletteTableID must match the result column name exactly. Correcting it
		/// only here would stop the value being filled.
		/// </summary>
		private Guid _RoulletteTableID;



			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Id property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Id", DbType="Int NOT NULL")]
public int Id

{
    get
    {
        return _Id;
    }
    set
    {
        if ((_Id != value))
        {
            _Id = value;
        }
    }
}
/// <summary>
/// Gets or sets the InsertedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_InsertedWhen", DbType="DateTime NOT NULL")]
public DateTime InsertedWhen

{
    get
    {
        return _InsertedWhen;
    }
    set
    {
        if ((_InsertedWhen != value))
        {
            _InsertedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the UpdatedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UpdatedWhen", DbType="DateTime")]
public DateTime? UpdatedWhen

{
    get
    {
        return _UpdatedWhen;
    }
    set
    {
        if ((_UpdatedWhen != value))
        {
            _UpdatedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the MarketInterval property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_MarketInterval", DbType="Int NOT NULL")]
public int MarketInterval

{
    get
    {
        return _MarketInterval;
    }
    set
    {
        if ((_MarketInterval != value))
        {
            _MarketInterval = value;
        }
    }
}
/// <summary>
/// Gets or sets the IndexSymbol property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_IndexSymbol", DbType="VarChar(100)")]
public string IndexSymbol

{
    get
    {
        return _IndexSymbol;
    }
    set
    {
        if ((_IndexSymbol != value))
        {
            _IndexSymbol = value;
        }
    }
}
/// <summary>
/// Gets or sets the StockMarketID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_StockMarketID", DbType="Int NOT NULL")]
public int StockMarketID

{
    get
    {
        return _StockMarketID;
    }
    set
    {
        if ((_StockMarketID != value))
        {
            _StockMarketID = value;
        }
    }
}
/// <summary>
/// Gets or sets the DataSource property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_DataSource", DbType="Int NOT NULL")]
public int DataSource

{
    get
    {
        return _DataSource;
    }
    set
    {
        if ((_DataSource != value))
        {
            _DataSource = value;
        }
    }
}
/// <summary>
/// Gets or sets the StockMarketIndexId property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_StockMarketIndexId", DbType="Int NOT NULL")]
public int StockMarketIndexId

{
    get
    {
        return _StockMarketIndexId;
    }
    set
    {
        if ((_StockMarketIndexId != value))
        {
            _StockMarketIndexId = value;
        }
    }
}
/// <summary>
/// Gets or sets the RoulletteTableID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_RoulletteTableID", DbType="UniqueIdentifier NOT NULL")]
public Guid RoulletteTableID

{
    get
    {
        return _RoulletteTableID;
    }
    set
    {
        if ((_RoulletteTableID != value))
        {
            _RoulletteTableID = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for a money movement. TransactionType and Status are ints whose allowed values are
	/// defined outside this file.
	/// </summary>
	public class Transaction_GETResult
	{
		public Transaction_GETResult()
		{			

			
		}
		// fields

		private int _Id;
		private int _TransactionType;
		/// <summary>
		/// Decimal(18,0) has no fractional digits. An amount like 10.50 sent to this column is
		/// rounded by SQL Server, so this value only ever holds whole units.
		/// </summary>
		private decimal _TransactionAmount;
		private DateTime _InsertedWhen;
		/// <summary>
		/// Both links are optional. A NULL CreditCardId or UserID is returned as null, not as 0 or
		/// Guid.Empty.
		/// </summary>
		private int? _CreditCardId;
		private Guid? _UserID;
		private int _Status;



			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Id property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Id", DbType="Int NOT NULL")]
public int Id

{
    get
    {
        return _Id;
    }
    set
    {
        if ((_Id != value))
        {
            _Id = value;
        }
    }
}
/// <summary>
/// Gets or sets the TransactionType property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_TransactionType", DbType="Int NOT NULL")]
public int TransactionType

{
    get
    {
        return _TransactionType;
    }
    set
    {
        if ((_TransactionType != value))
        {
            _TransactionType = value;
        }
    }
}
/// <summary>
/// Gets or sets the TransactionAmount property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_TransactionAmount", DbType="Decimal(18,0) NOT NULL")]
public decimal TransactionAmount

{
    get
    {
        return _TransactionAmount;
    }
    set
    {
        if ((_TransactionAmount != value))
        {
            _TransactionAmount = value;
        }
    }
}
/// <summary>
/// Gets or sets the InsertedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_InsertedWhen", DbType="DateTime NOT NULL")]
public DateTime InsertedWhen

{
    get
    {
        return _InsertedWhen;
    }
    set
    {
        if ((_InsertedWhen != value))
        {
            _InsertedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the CreditCardId property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_CreditCardId", DbType="Int")]
public int? CreditCardId

{
    get
    {
        return _CreditCardId;
    }
    set
    {
        if ((_CreditCardId != value))
        {
            _CreditCardId = value;
        }
    }
}
/// <summary>
/// Gets or sets the UserID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UserID", DbType="UniqueIdentifier")]
public Guid? UserID

{
    get
    {
        return _UserID;
    }
    set
    {
        if ((_UserID != value))
        {
            _UserID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Status property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Status", DbType="Int NOT NULL")]
public int Status

{
    get
    {
        return _Status;
    }
    set
    {
        if ((_Status != value))
        {
            _Status = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for an order joined with customer and user details. The text columns are nullable,
	/// so any of the name fields may be null.
	/// </summary>
	public class Order_GETResult
	{
		public Order_GETResult()
		{			

			
		}
		// fields

		private int _Id;
		private int _AccountID;
		private int _EmployeeID;
		private DateTime _InsertedTime;
		private string _ReceiptNumber;
		private int _Status;
		private DateTime? _UpdatedTime;
		private string _Name;
		private string _BusinessName;
		private string _ContactName;
		private Guid _CustomerID;
		private string _FirstName;
		private string _LastName;
		private string _Title;
		private Guid _UserID;
		/// <summary>
		/// Nullable Money, so an order with no computed total yields null rather than 0. Treat null
		/// and 0 differently when summing totals.
		/// </summary>
		private decimal? _TotalOrderPrice;



			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Id property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Id", DbType="Int NOT NULL")]
public int Id

{
    get
    {
        return _Id;
    }
    set
    {
        if ((_Id != value))
        {
            _Id = value;
        }
    }
}
/// <summary>
/// Gets or sets the AccountID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_AccountID", DbType="Int NOT NULL")]
public int AccountID

{
    get
    {
        return _AccountID;
    }
    set
    {
        if ((_AccountID != value))
        {
            _AccountID = value;
        }
    }
}
/// <summary>
/// Gets or sets the EmployeeID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_EmployeeID", DbType="Int NOT NULL")]
public int EmployeeID

{
    get
    {
        return _EmployeeID;
    }
    set
    {
        if ((_EmployeeID != value))
        {
            _EmployeeID = value;
        }
    }
}
/// <summary>
/// Gets or sets the InsertedTime property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_InsertedTime", DbType="DateTime NOT NULL")]
public DateTime InsertedTime

{
    get
    {
        return _InsertedTime;
    }
    set
    {
        if ((_InsertedTime != value))
        {
            _InsertedTime = value;
        }
    }
}
/// <summary>
/// Gets or sets the ReceiptNumber property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ReceiptNumber", DbType="VarChar(50)")]
public string ReceiptNumber

{
    get
    {
        return _ReceiptNumber;
    }
    set
    {
        if ((_ReceiptNumber != value))
        {
            _ReceiptNumber = value;
        }
    }
}
/// <summary>
/// Gets or sets the Status property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Status", DbType="Int NOT NULL")]
public int Status

{
    get
    {
        return _Status;
    }
    set
    {
        if ((_Status != value))
        {
            _Status = value;
        }
    }
}
/// <summary>
/// Gets or sets the UpdatedTime property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UpdatedTime", DbType="DateTime")]
public DateTime? UpdatedTime

{
    get
    {
        return _UpdatedTime;
    }
    set
    {
        if ((_UpdatedTime != value))
        {
            _UpdatedTime = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the BusinessName property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_BusinessName", DbType="VarChar(200)")]
public string BusinessName

{
    get
    {
        return _BusinessName;
    }
    set
    {
        if ((_BusinessName != value))
        {
            _BusinessName = value;
        }
    }
}
/// <summary>
/// Gets or sets the ContactName property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ContactName", DbType="VarChar(200)")]
public string ContactName

{
    get
    {
        return _ContactName;
    }
    set
    {
        if ((_ContactName != value))
        {
            _ContactName = value;
        }
    }
}
/// <summary>
/// Gets or sets the CustomerID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_CustomerID", DbType="UniqueIdentifier NOT NULL")]
public Guid CustomerID

{
    get
    {
        return _CustomerID;
    }
    set
    {
        if ((_CustomerID != value))
        {
            _CustomerID = value;
        }
    }
}
/// <summary>
/// Gets or sets the FirstName property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_FirstName", DbType="VarChar(100)")]
public string FirstName

{
    get
    {
        return _FirstName;
    }
    set
    {
        if ((_FirstName != value))
        {
            _FirstName = value;
        }
    }
}
/// <summary>
/// Gets or sets the LastName property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_LastName", DbType="VarChar(100)")]
public string LastName

{
    get
    {
        return _LastName;
    }
    set
    {
        if ((_LastName != value))
        {
            _LastName = value;
        }
    }
}
/// <summary>
/// Gets or sets the Title property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Title", DbType="VarChar(50)")]
public string Title

{
    get
    {
        return _Title;
    }
    set
    {
        if ((_Title != value))
        {
            _Title = value;
        }
    }
}
/// <summary>
/// Gets or sets the UserID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UserID", DbType="UniqueIdentifier NOT NULL")]
public Guid UserID

{
    get
    {
        return _UserID;
    }
    set
    {
        if ((_UserID != value))
        {
            _UserID = value;
        }
    }
}
/// <summary>
/// Gets or sets the TotalOrderPrice property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_TotalOrderPrice", DbType="Money")]
public decimal? TotalOrderPrice

{
    get
    {
        return _TotalOrderPrice;
    }
    set
    {
        if ((_TotalOrderPrice != value))
        {
            _TotalOrderPrice = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Single-value result of the order insert procedure.
	/// </summary>
	public class Order_POSTResult
	{
		public Order_POSTResult()
		{			

			
		}
		// fields

		private decimal? _OrderID;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the OrderID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_OrderID", DbType="Decimal(38,0)")]
public decimal? OrderID

{
    get
    {
        return _OrderID;
    }
    set
    {
        if ((_OrderID != value))
        {
            _OrderID = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for a stock change of a product. Quantity is a signed int, and its sign convention
	/// is set by the database.
	/// </summary>
	public class ProductHistory_GETResult
	{
		public ProductHistory_GETResult()
		{			

			
		}
		// fields

		private int _Id;
		private int _ProductID;
		/// <summary>
		/// The property shares its name with the System.DateTime type. Inside this class, DateTime
		/// refers to the type in declarations, but member access on an instance resolves to the
		/// property.
		/// </summary>
		private DateTime _DateTime;
		private int _Quantity;
		private int _EmployeeID;



			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Id property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Id", DbType="Int NOT NULL")]
public int Id

{
    get
    {
        return _Id;
    }
    set
    {
        if ((_Id != value))
        {
            _Id = value;
        }
    }
}
/// <summary>
/// Gets or sets the ProductID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ProductID", DbType="Int NOT NULL")]
public int ProductID

{
    get
    {
        return _ProductID;
    }
    set
    {
        if ((_ProductID != value))
        {
            _ProductID = value;
        }
    }
}
/// <summary>
/// Gets or sets the DateTime property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_DateTime", DbType="DateTime NOT NULL")]
public DateTime DateTime

{
    get
    {
        return _DateTime;
    }
    set
    {
        if ((_DateTime != value))
        {
            _DateTime = value;
        }
    }
}
/// <summary>
/// Gets or sets the Quantity property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Quantity", DbType="Int NOT NULL")]
public int Quantity

{
    get
    {
        return _Quantity;
    }
    set
    {
        if ((_Quantity != value))
        {
            _Quantity = value;
        }
    }
}
/// <summary>
/// Gets or sets the EmployeeID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_EmployeeID", DbType="Int NOT NULL")]
public int EmployeeID

{
    get
    {
        return _EmployeeID;
    }
    set
    {
        if ((_EmployeeID != value))
        {
            _EmployeeID = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for a roulette table's settings. The Time* and TableOffSet columns are plain ints
	/// whose units are not defined here.
	/// </summary>
	public class RoulletteTable_GETResult
	{
		public RoulletteTable_GETResult()
		{			

			
		}
		// fields

		private Guid _ID;
		private string _Name;
		private string _Description;
		private DateTime _InsertedWhen;
		private DateTime? _UpdatedWhen;
		private bool _IsActive;
		private int _TimeToSpin;
		private int _TimeToShowWinner;
		private int _TimeToFitch;
		private string _SecurityVerificationCode;
		private int _TableOffSet;
		/// <summary>
		/// MinBet and MaxBet are Decimal(18,0) in the database, so bet limits are whole units.
		/// MaxBet may be null, and a null is not the same value as 0.
		/// </summary>
		private decimal _MinBet;
		private decimal? _MaxBet;
		/// <summary>
		/// Stored as an int with no range check here. Code that maps a value onto the table should
		/// read this value rather than assume a fixed count.
		/// </summary>
		private int _NumbersOnTable;
		private int _TimeToBet;
		/// <summary>
		/// Nullable, so a table with no recorded result returns null. Do not treat a null as the
		/// number 0.
		/// </summary>
		private int? _WinningNumber;



			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the ID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ID", DbType="UniqueIdentifier NOT NULL")]
public Guid ID

{
    get
    {
        return _ID;
    }
    set
    {
        if ((_ID != value))
        {
            _ID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the Description property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Description", DbType="VarChar(200)")]
public string Description

{
    get
    {
        return _Description;
    }
    set
    {
        if ((_Description != value))
        {
            _Description = value;
        }
    }
}
/// <summary>
/// Gets or sets the InsertedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_InsertedWhen", DbType="DateTime NOT NULL")]
public DateTime InsertedWhen

{
    get
    {
        return _InsertedWhen;
    }
    set
    {
        if ((_InsertedWhen != value))
        {
            _InsertedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the UpdatedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UpdatedWhen", DbType="DateTime")]
public DateTime? UpdatedWhen

{
    get
    {
        return _UpdatedWhen;
    }
    set
    {
        if ((_UpdatedWhen != value))
        {
            _UpdatedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the IsActive property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_IsActive", DbType="Bit NOT NULL")]
public bool IsActive

{
    get
    {
        return _IsActive;
    }
    set
    {
        if ((_IsActive != value))
        {
            _IsActive = value;
        }
    }
}
/// <summary>
/// Gets or sets the TimeToSpin property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_TimeToSpin", DbType="Int NOT NULL")]
public int TimeToSpin

{
    get
    {
        return _TimeToSpin;
    }
    set
    {
        if ((_TimeToSpin != value))
        {
            _TimeToSpin = value;
        }
    }
}
/// <summary>
/// Gets or sets the TimeToShowWinner property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_TimeToShowWinner", DbType="Int NOT NULL")]
public int TimeToShowWinner

{
    get
    {
        return _TimeToShowWinner;
    }
    set
    {
        if ((_TimeToShowWinner != value))
        {
            _TimeToShowWinner = value;
        }
    }
}
/// <summary>
/// Gets or sets the TimeToFitch property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_TimeToFitch", DbType="Int NOT NULL")]
public int TimeToFitch

{
    get
    {
        return _TimeToFitch;
    }
    set
    {
        if ((_TimeToFitch != value))
        {
            _TimeToFitch = value;
        }
    }
}
/// <summary>
/// Gets or sets the SecurityVerificationCode property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_SecurityVerificationCode", DbType="VarChar(100)")]
public string SecurityVerificationCode

{
    get
    {
        return _SecurityVerificationCode;
    }
    set
    {
        if ((_SecurityVerificationCode != value))
        {
            _SecurityVerificationCode = value;
        }
    }
}
/// <summary>
/// Gets or sets the TableOffSet property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_TableOffSet", DbType="Int NOT NULL")]
public int TableOffSet

{
    get
    {
        return _TableOffSet;
    }
    set
    {
        if ((_TableOffSet != value))
        {
            _TableOffSet = value;
        }
    }
}
/// <summary>
/// Gets or sets the MinBet property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_MinBet", DbType="Decimal(18,0) NOT NULL")]
public decimal MinBet

{
    get
    {
        return _MinBet;
    }
    set
    {
        if ((_MinBet != value))
        {
            _MinBet = value;
        }
    }
}
/// <summary>
/// Gets or sets the MaxBet property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_MaxBet", DbType="Decimal(18,0)")]
public decimal? MaxBet

{
    get
    {
        return _MaxBet;
    }
    set
    {
        if ((_MaxBet != value))
        {
            _MaxBet = value;
        }
    }
}
/// <summary>
/// Gets or sets the NumbersOnTable property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_NumbersOnTable", DbType="Int NOT NULL")]
public int NumbersOnTable

{
    get
    {
        return _NumbersOnTable;
    }
    set
    {
        if ((_NumbersOnTable != value))
        {
            _NumbersOnTable = value;
        }
    }
}
/// <summary>
/// Gets or sets the TimeToBet property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_TimeToBet", DbType="Int NOT NULL")]
public int TimeToBet

{
    get
    {
        return _TimeToBet;
    }
    set
    {
        if ((_TimeToBet != value))
        {
            _TimeToBet = value;
        }
    }
}
/// <summary>
/// Gets or sets the WinningNumber property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_WinningNumber", DbType="Int")]
public int? WinningNumber

{
    get
    {
        return _WinningNumber;
    }
    set
    {
        if ((_WinningNumber != value))
        {
            _WinningNumber = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for the price a sales account pays for a product.
	/// </summary>
	public class AccountXProduct_GETResult
	{
		public AccountXProduct_GETResult()
		{			

			
		}
		// fields

		private int _Id;
		private int _ProductID;
		private decimal _UnitPrice;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Id property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Id", DbType="Int NOT NULL")]
public int Id

{
    get
    {
        return _Id;
    }
    set
    {
        if ((_Id != value))
        {
            _Id = value;
        }
    }
}
/// <summary>
/// Gets or sets the ProductID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ProductID", DbType="Int NOT NULL")]
public int ProductID

{
    get
    {
        return _ProductID;
    }
    set
    {
        if ((_ProductID != value))
        {
            _ProductID = value;
        }
    }
}
/// <summary>
/// Gets or sets the UnitPrice property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UnitPrice", DbType="Money NOT NULL")]
public decimal UnitPrice

{
    get
    {
        return _UnitPrice;
    }
    set
    {
        if ((_UnitPrice != value))
        {
            _UnitPrice = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for a customer of the sites.
	/// </summary>
	public class Customer_GETResult
	{
		public Customer_GETResult()
		{			

			
		}
		// fields

		private Guid _ID;
		private string _Name;
		private string _Description;
		private bool _IsActive;
		private DateTime _InsertedWhen;
		private DateTime? _UpdatedWhen;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the ID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ID", DbType="UniqueIdentifier NOT NULL")]
public Guid ID

{
    get
    {
        return _ID;
    }
    set
    {
        if ((_ID != value))
        {
            _ID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the Description property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Description", DbType="VarChar(200)")]
public string Description

{
    get
    {
        return _Description;
    }
    set
    {
        if ((_Description != value))
        {
            _Description = value;
        }
    }
}
/// <summary>
/// Gets or sets the IsActive property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_IsActive", DbType="Bit NOT NULL")]
public bool IsActive

{
    get
    {
        return _IsActive;
    }
    set
    {
        if ((_IsActive != value))
        {
            _IsActive = value;
        }
    }
}
/// <summary>
/// Gets or sets the InsertedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_InsertedWhen", DbType="DateTime NOT NULL")]
public DateTime InsertedWhen

{
    get
    {
        return _InsertedWhen;
    }
    set
    {
        if ((_InsertedWhen != value))
        {
            _InsertedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the UpdatedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UpdatedWhen", DbType="DateTime")]
public DateTime? UpdatedWhen

{
    get
    {
        return _UpdatedWhen;
    }
    set
    {
        if ((_UpdatedWhen != value))
        {
            _UpdatedWhen = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for an employee joined with the user that signs in as that employee.
	/// </summary>
	public class Employee_GETResult
	{
		public Employee_GETResult()
		{			

			
		}
		// fields

		private int _ID;
		private Guid _CustomerID;
		private Guid _UserID;
		private string _Title;
		private string _FirstName;
		private string _LastName;
		private string _Name;
		private string _Password;
		private string _Email;
		private int _UserRole;
		private bool _IsActive;
		private DateTime _InsertedWhen;
		private DateTime? _UpdatedWhen;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the ID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ID", DbType="Int NOT NULL")]
public int ID

{
    get
    {
        return _ID;
    }
    set
    {
        if ((_ID != value))
        {
            _ID = value;
        }
    }
}
/// <summary>
/// Gets or sets the CustomerID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_CustomerID", DbType="UniqueIdentifier NOT NULL")]
public Guid CustomerID

{
    get
    {
        return _CustomerID;
    }
    set
    {
        if ((_CustomerID != value))
        {
            _CustomerID = value;
        }
    }
}
/// <summary>
/// Gets or sets the UserID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UserID", DbType="UniqueIdentifier NOT NULL")]
public Guid UserID

{
    get
    {
        return _UserID;
    }
    set
    {
        if ((_UserID != value))
        {
            _UserID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Title property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Title", DbType="VarChar(50)")]
public string Title

{
    get
    {
        return _Title;
    }
    set
    {
        if ((_Title != value))
        {
            _Title = value;
        }
    }
}
/// <summary>
/// Gets or sets the FirstName property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_FirstName", DbType="VarChar(100)")]
public string FirstName

{
    get
    {
        return _FirstName;
    }
    set
    {
        if ((_FirstName != value))
        {
            _FirstName = value;
        }
    }
}
/// <summary>
/// Gets or sets the LastName property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_LastName", DbType="VarChar(100)")]
public string LastName

{
    get
    {
        return _LastName;
    }
    set
    {
        if ((_LastName != value))
        {
            _LastName = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the Password property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Password", DbType="VarChar(100)")]
public string Password

{
    get
    {
        return _Password;
    }
    set
    {
        if ((_Password != value))
        {
            _Password = value;
        }
    }
}
/// <summary>
/// Gets or sets the Email property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Email", DbType="VarChar(50)")]
public string Email

{
    get
    {
        return _Email;
    }
    set
    {
        if ((_Email != value))
        {
            _Email = value;
        }
    }
}
/// <summary>
/// Gets or sets the UserRole property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UserRole", DbType="Int NOT NULL")]
public int UserRole

{
    get
    {
        return _UserRole;
    }
    set
    {
        if ((_UserRole != value))
        {
            _UserRole = value;
        }
    }
}
/// <summary>
/// Gets or sets the IsActive property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_IsActive", DbType="Bit NOT NULL")]
public bool IsActive

{
    get
    {
        return _IsActive;
    }
    set
    {
        if ((_IsActive != value))
        {
            _IsActive = value;
        }
    }
}
/// <summary>
/// Gets or sets the InsertedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_InsertedWhen", DbType="DateTime NOT NULL")]
public DateTime InsertedWhen

{
    get
    {
        return _InsertedWhen;
    }
    set
    {
        if ((_InsertedWhen != value))
        {
            _InsertedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the UpdatedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UpdatedWhen", DbType="DateTime")]
public DateTime? UpdatedWhen

{
    get
    {
        return _UpdatedWhen;
    }
    set
    {
        if ((_UpdatedWhen != value))
        {
            _UpdatedWhen = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for the stock of a product that an employee holds, joined with the product.
	/// </summary>
	public class EmployeeProduct_GETResult
	{
		public EmployeeProduct_GETResult()
		{			

			
		}
		// fields

		private int _Id;
		private int _ProductID;
		private int _EmployeeID;
		private int _Quantity;
		private int _AvailableQuantity;
		private string _Name;
		private string _Description;
		private decimal _UnitPrice;
		private Guid _CustomerID;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Id property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Id", DbType="Int NOT NULL")]
public int Id

{
    get
    {
        return _Id;
    }
    set
    {
        if ((_Id != value))
        {
            _Id = value;
        }
    }
}
/// <summary>
/// Gets or sets the ProductID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ProductID", DbType="Int NOT NULL")]
public int ProductID

{
    get
    {
        return _ProductID;
    }
    set
    {
        if ((_ProductID != value))
        {
            _ProductID = value;
        }
    }
}
/// <summary>
/// Gets or sets the EmployeeID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_EmployeeID", DbType="Int NOT NULL")]
public int EmployeeID

{
    get
    {
        return _EmployeeID;
    }
    set
    {
        if ((_EmployeeID != value))
        {
            _EmployeeID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Quantity property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Quantity", DbType="Int NOT NULL")]
public int Quantity

{
    get
    {
        return _Quantity;
    }
    set
    {
        if ((_Quantity != value))
        {
            _Quantity = value;
        }
    }
}
/// <summary>
/// Gets or sets the AvailableQuantity property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_AvailableQuantity", DbType="Int NOT NULL")]
public int AvailableQuantity

{
    get
    {
        return _AvailableQuantity;
    }
    set
    {
        if ((_AvailableQuantity != value))
        {
            _AvailableQuantity = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the Description property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Description", DbType="VarChar(200)")]
public string Description

{
    get
    {
        return _Description;
    }
    set
    {
        if ((_Description != value))
        {
            _Description = value;
        }
    }
}
/// <summary>
/// Gets or sets the UnitPrice property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UnitPrice", DbType="Money NOT NULL")]
public decimal UnitPrice

{
    get
    {
        return _UnitPrice;
    }
    set
    {
        if ((_UnitPrice != value))
        {
            _UnitPrice = value;
        }
    }
}
/// <summary>
/// Gets or sets the CustomerID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_CustomerID", DbType="UniqueIdentifier NOT NULL")]
public Guid CustomerID

{
    get
    {
        return _CustomerID;
    }
    set
    {
        if ((_CustomerID != value))
        {
            _CustomerID = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for one status change of an order.
	/// </summary>
	public class OrderHistory_GETResult
	{
		public OrderHistory_GETResult()
		{			

			
		}
		// fields

		private int _OrderID;
		private int _Status;
		private DateTime _CreatedDateTime;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the OrderID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_OrderID", DbType="Int NOT NULL")]
public int OrderID

{
    get
    {
        return _OrderID;
    }
    set
    {
        if ((_OrderID != value))
        {
            _OrderID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Status property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Status", DbType="Int NOT NULL")]
public int Status

{
    get
    {
        return _Status;
    }
    set
    {
        if ((_Status != value))
        {
            _Status = value;
        }
    }
}
/// <summary>
/// Gets or sets the CreatedDateTime property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_CreatedDateTime", DbType="DateTime NOT NULL")]
public DateTime CreatedDateTime

{
    get
    {
        return _CreatedDateTime;
    }
    set
    {
        if ((_CreatedDateTime != value))
        {
            _CreatedDateTime = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for one product line of an order, with the product's name.
	/// </summary>
	public class OrderXProduct_GETResult
	{
		public OrderXProduct_GETResult()
		{			

			
		}
		// fields

		private int _Id;
		private int _OrderID;
		private int _ProductID;
		private string _Name;
		private int _Quantity;
		private decimal _UnitPrice;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Id property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Id", DbType="Int NOT NULL")]
public int Id

{
    get
    {
        return _Id;
    }
    set
    {
        if ((_Id != value))
        {
            _Id = value;
        }
    }
}
/// <summary>
/// Gets or sets the OrderID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_OrderID", DbType="Int NOT NULL")]
public int OrderID

{
    get
    {
        return _OrderID;
    }
    set
    {
        if ((_OrderID != value))
        {
            _OrderID = value;
        }
    }
}
/// <summary>
/// Gets or sets the ProductID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ProductID", DbType="Int NOT NULL")]
public int ProductID

{
    get
    {
        return _ProductID;
    }
    set
    {
        if ((_ProductID != value))
        {
            _ProductID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the Quantity property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Quantity", DbType="Int NOT NULL")]
public int Quantity

{
    get
    {
        return _Quantity;
    }
    set
    {
        if ((_Quantity != value))
        {
            _Quantity = value;
        }
    }
}
/// <summary>
/// Gets or sets the UnitPrice property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UnitPrice", DbType="Money NOT NULL")]
public decimal UnitPrice

{
    get
    {
        return _UnitPrice;
    }
    set
    {
        if ((_UnitPrice != value))
        {
            _UnitPrice = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for a product of a customer.
	/// </summary>
	public class Product_GETResult
	{
		public Product_GETResult()
		{			

			
		}
		// fields

		private int _ID;
		private Guid _CustomerID;
		private string _Name;
		private string _Description;
		private decimal _UnitPrice;
		private int _Quantity;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the ID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ID", DbType="Int NOT NULL")]
public int ID

{
    get
    {
        return _ID;
    }
    set
    {
        if ((_ID != value))
        {
            _ID = value;
        }
    }
}
/// <summary>
/// Gets or sets the CustomerID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_CustomerID", DbType="UniqueIdentifier NOT NULL")]
public Guid CustomerID

{
    get
    {
        return _CustomerID;
    }
    set
    {
        if ((_CustomerID != value))
        {
            _CustomerID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the Description property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Description", DbType="VarChar(200)")]
public string Description

{
    get
    {
        return _Description;
    }
    set
    {
        if ((_Description != value))
        {
            _Description = value;
        }
    }
}
/// <summary>
/// Gets or sets the UnitPrice property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UnitPrice", DbType="Money NOT NULL")]
public decimal UnitPrice

{
    get
    {
        return _UnitPrice;
    }
    set
    {
        if ((_UnitPrice != value))
        {
            _UnitPrice = value;
        }
    }
}
/// <summary>
/// Gets or sets the Quantity property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Quantity", DbType="Int NOT NULL")]
public int Quantity

{
    get
    {
        return _Quantity;
    }
    set
    {
        if ((_Quantity != value))
        {
            _Quantity = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for a user whose name and password matched on a site.
	/// </summary>
	public class Session_GETResult
	{
		public Session_GETResult()
		{			

			
		}
		// fields

		private Guid _ID;
		private string _Name;
		private string _Password;
		private string _Description;
		private int _UserRole;
		private bool _IsActive;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the ID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ID", DbType="UniqueIdentifier NOT NULL")]
public Guid ID

{
    get
    {
        return _ID;
    }
    set
    {
        if ((_ID != value))
        {
            _ID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the Password property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Password", DbType="VarChar(100)")]
public string Password

{
    get
    {
        return _Password;
    }
    set
    {
        if ((_Password != value))
        {
            _Password = value;
        }
    }
}
/// <summary>
/// Gets or sets the Description property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Description", DbType="VarChar(100)")]
public string Description

{
    get
    {
        return _Description;
    }
    set
    {
        if ((_Description != value))
        {
            _Description = value;
        }
    }
}
/// <summary>
/// Gets or sets the UserRole property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UserRole", DbType="Int NOT NULL")]
public int UserRole

{
    get
    {
        return _UserRole;
    }
    set
    {
        if ((_UserRole != value))
        {
            _UserRole = value;
        }
    }
}
/// <summary>
/// Gets or sets the IsActive property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_IsActive", DbType="Bit NOT NULL")]
public bool IsActive

{
    get
    {
        return _IsActive;
    }
    set
    {
        if ((_IsActive != value))
        {
            _IsActive = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for a site of a customer.
	/// </summary>
	public class Site_GETResult
	{
		public Site_GETResult()
		{			

			
		}
		// fields

		private Guid _ID;
		private Guid _CustomerID;
		private string _Name;
		private string _Description;
		private string _HostingURL;
		private int _CurrentSiteType;
		private bool _IsActive;
		private DateTime _InsertedWhen;
		private DateTime? _UpdatedWhen;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the ID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ID", DbType="UniqueIdentifier NOT NULL")]
public Guid ID

{
    get
    {
        return _ID;
    }
    set
    {
        if ((_ID != value))
        {
            _ID = value;
        }
    }
}
/// <summary>
/// Gets or sets the CustomerID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_CustomerID", DbType="UniqueIdentifier NOT NULL")]
public Guid CustomerID

{
    get
    {
        return _CustomerID;
    }
    set
    {
        if ((_CustomerID != value))
        {
            _CustomerID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the Description property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Description", DbType="VarChar(100)")]
public string Description

{
    get
    {
        return _Description;
    }
    set
    {
        if ((_Description != value))
        {
            _Description = value;
        }
    }
}
/// <summary>
/// Gets or sets the HostingURL property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_HostingURL", DbType="VarChar(200)")]
public string HostingURL

{
    get
    {
        return _HostingURL;
    }
    set
    {
        if ((_HostingURL != value))
        {
            _HostingURL = value;
        }
    }
}
/// <summary>
/// Gets or sets the CurrentSiteType property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_CurrentSiteType", DbType="Int NOT NULL")]
public int CurrentSiteType

{
    get
    {
        return _CurrentSiteType;
    }
    set
    {
        if ((_CurrentSiteType != value))
        {
            _CurrentSiteType = value;
        }
    }
}
/// <summary>
/// Gets or sets the IsActive property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_IsActive", DbType="Bit NOT NULL")]
public bool IsActive

{
    get
    {
        return _IsActive;
    }
    set
    {
        if ((_IsActive != value))
        {
            _IsActive = value;
        }
    }
}
/// <summary>
/// Gets or sets the InsertedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_InsertedWhen", DbType="DateTime NOT NULL")]
public DateTime InsertedWhen

{
    get
    {
        return _InsertedWhen;
    }
    set
    {
        if ((_InsertedWhen != value))
        {
            _InsertedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the UpdatedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UpdatedWhen", DbType="DateTime")]
public DateTime? UpdatedWhen

{
    get
    {
        return _UpdatedWhen;
    }
    set
    {
        if ((_UpdatedWhen != value))
        {
            _UpdatedWhen = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for a stored roulette round. Request and Response hold the bets and wins as JSON.
	/// </summary>
	public class Round_GETResult
	{
		public Round_GETResult()
		{			

			
		}
		// fields

		private Guid _UserId;
		private Guid _TableId;
		private DateTime _RequestTime;
		private string _Request;
		private string _Response;
		private decimal? _MarketPoint;
		private int? _WinningNumber;
		private decimal _WinningAmount;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the UserId property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UserId", DbType="UniqueIdentifier NOT NULL")]
public Guid UserId

{
    get
    {
        return _UserId;
    }
    set
    {
        if ((_UserId != value))
        {
            _UserId = value;
        }
    }
}
/// <summary>
/// Gets or sets the TableId property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_TableId", DbType="UniqueIdentifier NOT NULL")]
public Guid TableId

{
    get
    {
        return _TableId;
    }
    set
    {
        if ((_TableId != value))
        {
            _TableId = value;
        }
    }
}
/// <summary>
/// Gets or sets the RequestTime property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_RequestTime", DbType="DateTime NOT NULL")]
public DateTime RequestTime

{
    get
    {
        return _RequestTime;
    }
    set
    {
        if ((_RequestTime != value))
        {
            _RequestTime = value;
        }
    }
}
/// <summary>
/// Gets or sets the Request property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Request", DbType="Text")]
public string Request

{
    get
    {
        return _Request;
    }
    set
    {
        if ((_Request != value))
        {
            _Request = value;
        }
    }
}
/// <summary>
/// Gets or sets the Response property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Response", DbType="Text")]
public string Response

{
    get
    {
        return _Response;
    }
    set
    {
        if ((_Response != value))
        {
            _Response = value;
        }
    }
}
/// <summary>
/// Gets or sets the MarketPoint property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_MarketPoint", DbType="Money")]
public decimal? MarketPoint

{
    get
    {
        return _MarketPoint;
    }
    set
    {
        if ((_MarketPoint != value))
        {
            _MarketPoint = value;
        }
    }
}
/// <summary>
/// Gets or sets the WinningNumber property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_WinningNumber", DbType="Int")]
public int? WinningNumber

{
    get
    {
        return _WinningNumber;
    }
    set
    {
        if ((_WinningNumber != value))
        {
            _WinningNumber = value;
        }
    }
}
/// <summary>
/// Gets or sets the WinningAmount property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_WinningAmount", DbType="Money NOT NULL")]
public decimal WinningAmount

{
    get
    {
        return _WinningAmount;
    }
    set
    {
        if ((_WinningAmount != value))
        {
            _WinningAmount = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for a sales account of a customer.
	/// </summary>
	public class Account_GETResult
	{
		public Account_GETResult()
		{			

			
		}
		// fields

		private int _ID;
		private Guid _CustomerID;
		private string _Name;
		private string _Description;
		private string _ContactName;
		private string _BusinessName;
		private string _StreetAddress1;
		private string _StreetAddress2;
		private string _City;
		private string _State;
		private string _Zip;
		private string _PhoneNumber;
		private string _FaxPhoneNumber;
		private bool _IsActive;
		private int _AccountType;
		private DateTime _InsertedWhen;
		private DateTime? _UpdatedWhen;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the ID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ID", DbType="Int NOT NULL")]
public int ID

{
    get
    {
        return _ID;
    }
    set
    {
        if ((_ID != value))
        {
            _ID = value;
        }
    }
}
/// <summary>
/// Gets or sets the CustomerID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_CustomerID", DbType="UniqueIdentifier NOT NULL")]
public Guid CustomerID

{
    get
    {
        return _CustomerID;
    }
    set
    {
        if ((_CustomerID != value))
        {
            _CustomerID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the Description property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Description", DbType="VarChar(100)")]
public string Description

{
    get
    {
        return _Description;
    }
    set
    {
        if ((_Description != value))
        {
            _Description = value;
        }
    }
}
/// <summary>
/// Gets or sets the ContactName property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ContactName", DbType="VarChar(200)")]
public string ContactName

{
    get
    {
        return _ContactName;
    }
    set
    {
        if ((_ContactName != value))
        {
            _ContactName = value;
        }
    }
}
/// <summary>
/// Gets or sets the BusinessName property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_BusinessName", DbType="VarChar(200)")]
public string BusinessName

{
    get
    {
        return _BusinessName;
    }
    set
    {
        if ((_BusinessName != value))
        {
            _BusinessName = value;
        }
    }
}
/// <summary>
/// Gets or sets the StreetAddress1 property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_StreetAddress1", DbType="VarChar(200)")]
public string StreetAddress1

{
    get
    {
        return _StreetAddress1;
    }
    set
    {
        if ((_StreetAddress1 != value))
        {
            _StreetAddress1 = value;
        }
    }
}
/// <summary>
/// Gets or sets the StreetAddress2 property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_StreetAddress2", DbType="VarChar(200)")]
public string StreetAddress2

{
    get
    {
        return _StreetAddress2;
    }
    set
    {
        if ((_StreetAddress2 != value))
        {
            _StreetAddress2 = value;
        }
    }
}
/// <summary>
/// Gets or sets the City property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_City", DbType="VarChar(100)")]
public string City

{
    get
    {
        return _City;
    }
    set
    {
        if ((_City != value))
        {
            _City = value;
        }
    }
}
/// <summary>
/// Gets or sets the State property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_State", DbType="VarChar(50)")]
public string State

{
    get
    {
        return _State;
    }
    set
    {
        if ((_State != value))
        {
            _State = value;
        }
    }
}
/// <summary>
/// Gets or sets the Zip property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Zip", DbType="VarChar(10)")]
public string Zip

{
    get
    {
        return _Zip;
    }
    set
    {
        if ((_Zip != value))
        {
            _Zip = value;
        }
    }
}
/// <summary>
/// Gets or sets the PhoneNumber property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_PhoneNumber", DbType="VarChar(20)")]
public string PhoneNumber

{
    get
    {
        return _PhoneNumber;
    }
    set
    {
        if ((_PhoneNumber != value))
        {
            _PhoneNumber = value;
        }
    }
}
/// <summary>
/// Gets or sets the FaxPhoneNumber property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_FaxPhoneNumber", DbType="VarChar(20)")]
public string FaxPhoneNumber

{
    get
    {
        return _FaxPhoneNumber;
    }
    set
    {
        if ((_FaxPhoneNumber != value))
        {
            _FaxPhoneNumber = value;
        }
    }
}
/// <summary>
/// Gets or sets the IsActive property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_IsActive", DbType="Bit NOT NULL")]
public bool IsActive

{
    get
    {
        return _IsActive;
    }
    set
    {
        if ((_IsActive != value))
        {
            _IsActive = value;
        }
    }
}
/// <summary>
/// Gets or sets the AccountType property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_AccountType", DbType="Int NOT NULL")]
public int AccountType

{
    get
    {
        return _AccountType;
    }
    set
    {
        if ((_AccountType != value))
        {
            _AccountType = value;
        }
    }
}
/// <summary>
/// Gets or sets the InsertedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_InsertedWhen", DbType="DateTime NOT NULL")]
public DateTime InsertedWhen

{
    get
    {
        return _InsertedWhen;
    }
    set
    {
        if ((_InsertedWhen != value))
        {
            _InsertedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the UpdatedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UpdatedWhen", DbType="DateTime")]
public DateTime? UpdatedWhen

{
    get
    {
        return _UpdatedWhen;
    }
    set
    {
        if ((_UpdatedWhen != value))
        {
            _UpdatedWhen = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Row shape for a user of a site.
	/// </summary>
	public class User_GETResult
	{
		public User_GETResult()
		{			

			
		}
		// fields

		private Guid _ID;
		private Guid _SiteID;
		private string _Name;
		private string _Password;
		private string _Description;
		private string _Email;
		private int _UserRole;
		private decimal _CurrentBalance;
		private bool _IsActive;
		private DateTime _InsertedWhen;
		private DateTime? _UpdatedWhen;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the ID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ID", DbType="UniqueIdentifier NOT NULL")]
public Guid ID

{
    get
    {
        return _ID;
    }
    set
    {
        if ((_ID != value))
        {
            _ID = value;
        }
    }
}
/// <summary>
/// Gets or sets the SiteID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_SiteID", DbType="UniqueIdentifier NOT NULL")]
public Guid SiteID

{
    get
    {
        return _SiteID;
    }
    set
    {
        if ((_SiteID != value))
        {
            _SiteID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the Password property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Password", DbType="VarChar(100)")]
public string Password

{
    get
    {
        return _Password;
    }
    set
    {
        if ((_Password != value))
        {
            _Password = value;
        }
    }
}
/// <summary>
/// Gets or sets the Description property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Description", DbType="VarChar(100)")]
public string Description

{
    get
    {
        return _Description;
    }
    set
    {
        if ((_Description != value))
        {
            _Description = value;
        }
    }
}
/// <summary>
/// Gets or sets the Email property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Email", DbType="VarChar(50)")]
public string Email

{
    get
    {
        return _Email;
    }
    set
    {
        if ((_Email != value))
        {
            _Email = value;
        }
    }
}
/// <summary>
/// Gets or sets the UserRole property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UserRole", DbType="Int NOT NULL")]
public int UserRole

{
    get
    {
        return _UserRole;
    }
    set
    {
        if ((_UserRole != value))
        {
            _UserRole = value;
        }
    }
}
/// <summary>
/// Gets or sets the CurrentBalance property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_CurrentBalance", DbType="Decimal(18,0) NOT NULL")]
public decimal CurrentBalance

{
    get
    {
        return _CurrentBalance;
    }
    set
    {
        if ((_CurrentBalance != value))
        {
            _CurrentBalance = value;
        }
    }
}
/// <summary>
/// Gets or sets the IsActive property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_IsActive", DbType="Bit NOT NULL")]
public bool IsActive

{
    get
    {
        return _IsActive;
    }
    set
    {
        if ((_IsActive != value))
        {
            _IsActive = value;
        }
    }
}
/// <summary>
/// Gets or sets the InsertedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_InsertedWhen", DbType="DateTime NOT NULL")]
public DateTime InsertedWhen

{
    get
    {
        return _InsertedWhen;
    }
    set
    {
        if ((_InsertedWhen != value))
        {
            _InsertedWhen = value;
        }
    }
}
/// <summary>
/// Gets or sets the UpdatedWhen property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UpdatedWhen", DbType="DateTime")]
public DateTime? UpdatedWhen

{
    get
    {
        return _UpdatedWhen;
    }
    set
    {
        if ((_UpdatedWhen != value))
        {
            _UpdatedWhen = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Result shape of a routine whose columns no caller reads yet.
	/// </summary>
	public class Company_GETResult
	{
		public Company_GETResult()
		{			

			
		}
		// fields





			
		// properties

		#region Properties
		

		#endregion

	}

	/// <summary>
	/// Result shape of a routine whose columns no caller reads yet.
	/// </summary>
	public class CreditCard_GETResult
	{
		public CreditCard_GETResult()
		{			

			
		}
		// fields





			
		// properties

		#region Properties
		

		#endregion

	}

	/// <summary>
	/// Report row of the same shape as Report_OrderXProject_ProductResult.
	/// </summary>
	public class Report_OrderXProject_AccountResult : Report_OrderXProject_ProductResult
	{
	}

	/// <summary>
	/// Result shape of a routine whose columns no caller reads yet.
	/// </summary>
	public class Report_OrderXProject_AccountProductResult
	{
		public Report_OrderXProject_AccountProductResult()
		{			

			
		}
		// fields





			
		// properties

		#region Properties
		

		#endregion

	}

	/// <summary>
	/// Report row of the same shape as Report_OrderXProject_ProductResult.
	/// </summary>
	public class Report_OrderXProject_EmployeeResult : Report_OrderXProject_ProductResult
	{
	}

	/// <summary>
	/// Result shape of a routine whose columns no caller reads yet.
	/// </summary>
	public class Report_OrderXProject_EmployeeProductResult
	{
		public Report_OrderXProject_EmployeeProductResult()
		{			

			
		}
		// fields





			
		// properties

		#region Properties
		

		#endregion

	}

	/// <summary>
	/// Report row: one product line of an order, with the product's name.
	/// </summary>
	public class Report_OrderXProject_ProductResult
	{
		public Report_OrderXProject_ProductResult()
		{			

			
		}
		// fields

		private int _Id;
		private int _OrderID;
		private int _ProductID;
		private string _Name;
		private int _Quantity;
		private decimal _UnitPrice;
		private int _AccountID;
		private int _EmployeeID;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Id property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Id", DbType="Int NOT NULL")]
public int Id

{
    get
    {
        return _Id;
    }
    set
    {
        if ((_Id != value))
        {
            _Id = value;
        }
    }
}
/// <summary>
/// Gets or sets the OrderID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_OrderID", DbType="Int NOT NULL")]
public int OrderID

{
    get
    {
        return _OrderID;
    }
    set
    {
        if ((_OrderID != value))
        {
            _OrderID = value;
        }
    }
}
/// <summary>
/// Gets or sets the ProductID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ProductID", DbType="Int NOT NULL")]
public int ProductID

{
    get
    {
        return _ProductID;
    }
    set
    {
        if ((_ProductID != value))
        {
            _ProductID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Name property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Name", DbType="VarChar(100)")]
public string Name

{
    get
    {
        return _Name;
    }
    set
    {
        if ((_Name != value))
        {
            _Name = value;
        }
    }
}
/// <summary>
/// Gets or sets the Quantity property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Quantity", DbType="Int NOT NULL")]
public int Quantity

{
    get
    {
        return _Quantity;
    }
    set
    {
        if ((_Quantity != value))
        {
            _Quantity = value;
        }
    }
}
/// <summary>
/// Gets or sets the UnitPrice property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UnitPrice", DbType="Money NOT NULL")]
public decimal UnitPrice

{
    get
    {
        return _UnitPrice;
    }
    set
    {
        if ((_UnitPrice != value))
        {
            _UnitPrice = value;
        }
    }
}
/// <summary>
/// Gets or sets the AccountID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_AccountID", DbType="Int NOT NULL")]
public int AccountID

{
    get
    {
        return _AccountID;
    }
    set
    {
        if ((_AccountID != value))
        {
            _AccountID = value;
        }
    }
}
/// <summary>
/// Gets or sets the EmployeeID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_EmployeeID", DbType="Int NOT NULL")]
public int EmployeeID

{
    get
    {
        return _EmployeeID;
    }
    set
    {
        if ((_EmployeeID != value))
        {
            _EmployeeID = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Result shape of a routine whose columns no caller reads yet.
	/// </summary>
	public class Report_OrderXProject_ProductCustomerResult
	{
		public Report_OrderXProject_ProductCustomerResult()
		{			

			
		}
		// fields





			
		// properties

		#region Properties
		

		#endregion

	}

	/// <summary>
	/// Result shape of a routine whose columns no caller reads yet.
	/// </summary>
	public class Account_PUTResult
	{
		public Account_PUTResult()
		{			

			
		}
		// fields





			
		// properties

		#region Properties
		

		#endregion

	}

	/// <summary>
	/// Result shape of a routine whose columns no caller reads yet.
	/// </summary>
	public class Address_GETResult
	{
		public Address_GETResult()
		{			

			
		}
		// fields





			
		// properties

		#region Properties
		

		#endregion

	}

	/// <summary>
	/// Result shape of a routine whose columns no caller reads yet.
	/// </summary>
	public class Profile_GETResult
	{
		public Profile_GETResult()
		{			

			
		}
		// fields





			
		// properties

		#region Properties
		

		#endregion

	}

	/// <summary>
	/// Result shape of a routine whose columns no caller reads yet.
	/// </summary>
	public class Session_GET_FACEBOOKResult
	{
		public Session_GET_FACEBOOKResult()
		{			

			
		}
		// fields





			
		// properties

		#region Properties
		

		#endregion

	}

	/// <summary>
	/// Report row: one product line of an order at the time the order was made.
	/// </summary>
	public class Report__Transaction_EmployeeXCustomerXProductResult
	{
		public Report__Transaction_EmployeeXCustomerXProductResult()
		{			

			
		}
		// fields

		private DateTime _DateTime;
		private int _EmployeeID;
		private int _AccountID;
		private int _OrderID;
		private int _ProductID;
		private int _Quantity;
		private decimal _UnitPrice;
		private int _Status;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the DateTime property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_DateTime", DbType="DateTime NOT NULL")]
public DateTime DateTime

{
    get
    {
        return _DateTime;
    }
    set
    {
        if ((_DateTime != value))
        {
            _DateTime = value;
        }
    }
}
/// <summary>
/// Gets or sets the EmployeeID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_EmployeeID", DbType="Int NOT NULL")]
public int EmployeeID

{
    get
    {
        return _EmployeeID;
    }
    set
    {
        if ((_EmployeeID != value))
        {
            _EmployeeID = value;
        }
    }
}
/// <summary>
/// Gets or sets the AccountID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_AccountID", DbType="Int NOT NULL")]
public int AccountID

{
    get
    {
        return _AccountID;
    }
    set
    {
        if ((_AccountID != value))
        {
            _AccountID = value;
        }
    }
}
/// <summary>
/// Gets or sets the OrderID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_OrderID", DbType="Int NOT NULL")]
public int OrderID

{
    get
    {
        return _OrderID;
    }
    set
    {
        if ((_OrderID != value))
        {
            _OrderID = value;
        }
    }
}
/// <summary>
/// Gets or sets the ProductID property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_ProductID", DbType="Int NOT NULL")]
public int ProductID

{
    get
    {
        return _ProductID;
    }
    set
    {
        if ((_ProductID != value))
        {
            _ProductID = value;
        }
    }
}
/// <summary>
/// Gets or sets the Quantity property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Quantity", DbType="Int NOT NULL")]
public int Quantity

{
    get
    {
        return _Quantity;
    }
    set
    {
        if ((_Quantity != value))
        {
            _Quantity = value;
        }
    }
}
/// <summary>
/// Gets or sets the UnitPrice property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_UnitPrice", DbType="Money NOT NULL")]
public decimal UnitPrice

{
    get
    {
        return _UnitPrice;
    }
    set
    {
        if ((_UnitPrice != value))
        {
            _UnitPrice = value;
        }
    }
}
/// <summary>
/// Gets or sets the Status property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Status", DbType="Int NOT NULL")]
public int Status

{
    get
    {
        return _Status;
    }
    set
    {
        if ((_Status != value))
        {
            _Status = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Report row of the same shape as Report__Transaction_EmployeeXCustomerXProductResult.
	/// </summary>
	public class Report__Transaction_EmployeeXProductResult : Report__Transaction_EmployeeXCustomerXProductResult
	{
	}

	/// <summary>
	/// A day on which orders were made.
	/// </summary>
	public class Report__Transaction_EmployeeXProduct_AvailableDaysResult
	{
		public Report__Transaction_EmployeeXProduct_AvailableDaysResult()
		{			

			
		}
		// fields

		private DateTime _Day;




			
		// properties

		#region Properties
		
/// <summary>
/// Gets or sets the Day property.
/// </summary>
[global::System.Data.Linq.Mapping.Column(Storage="_Day", DbType="Date NOT NULL")]
public DateTime Day

{
    get
    {
        return _Day;
    }
    set
    {
        if ((_Day != value))
        {
            _Day = value;
        }
    }
}

		#endregion

	}

	/// <summary>
	/// Result shape of a routine whose columns no caller reads yet.
	/// </summary>
	public class Profile_POSTResult
	{
		public Profile_POSTResult()
		{			

			
		}
		// fields





			
		// properties

		#region Properties
		

		#endregion

	}

	/// <summary>
	/// Result shape of a routine whose columns no caller reads yet.
	/// </summary>
	public class User_POSTResult
	{
		public User_POSTResult()
		{			

			
		}
		// fields





			
		// properties

		#region Properties
		

		#endregion

	}

	/// <summary>
	/// Result shape of a routine whose columns no caller reads yet.
	/// </summary>
	public class User_POST_FACEBOOKResult
	{
		public User_POST_FACEBOOKResult()
		{			

			
		}
		// fields





			
		// properties

		#region Properties
		

		#endregion

	}

}
