/*
 * Declares the WCF contract for the casino side. It covers reading, creating and updating tables
 * and stock markets, adding or removing a market's trading days, holidays and indexes, and
 * fetching or adding rounds. Tables and users are keyed by Guid, and markets by int.
 */
using Casino.Model.Repository;
using Casino.Models;
using Casino.Models.Casino;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace WCF
{
    [ServiceContract]
    public interface ICasinoService
    {
        [OperationContract]
        List<Table> GetTables(Guid? tableid);

        [OperationContract]
        void CreateTable(Table table);

        [OperationContract]
        void UpdateTable(Table table);

        [OperationContract]
        List<StockMarket> GetMarkets(int? marketid);

        [OperationContract]
        void CreateMarket(StockMarket market);

        [OperationContract]
        void UpdateMarket(StockMarket market);

        [OperationContract]
        void AddTradingDay(StockMarketTradingDay tradingday);

        /// <summary>
        /// Trading days and holidays are deleted by market id plus an optional item id, whereas an
        /// index is deleted by its own id alone.
        /// </summary>
        [OperationContract]
        void DeleteTradingDays(int stockmarketid, int? tradingdayid);

        [OperationContract]
        void AddHoliday(StockMarketHoliday holiday);

        [OperationContract]
        void DeleteHoliday(int stockmarketid, int? holidayid);

        [OperationContract]
        void AddIndex(StockMarketIndex index);

        [OperationContract]

        void DeleteIndex(int indexid);

        /// <summary>
        /// The request time is a plain DateTime, so its kind (local or UTC) is whatever the caller
        /// sends.
        /// </summary>
        [OperationContract]
        Round GetRound(Guid userid, Guid tableid, DateTime requesttime);

        [OperationContract]
        void AddRound(Round round);
    }

}
