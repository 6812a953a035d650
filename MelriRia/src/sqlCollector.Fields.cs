using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.Common;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;
#if MONO
using MonoSendLiveLink;
#else
#endif
using Collector.DataAccess.MySql;
using System.Configuration;
using System.Transactions;
using Collector.DataContracts.Dtos;



namespace MelriRia
{
    public partial class sqlCollector
    {      
        static public Dictionary<string, decimal> vehfeeForVehtypeAndEntityCode = new Dictionary<string, decimal>();
        static public List<int> commercialCityStickerEntityCodes = new List<int>();
        static public bool commercialCityStickerFeesDoubled = ConfigurationManager.AppSettings.AllKeys.Contains("ppCommercialCitystkr") ? bool.Parse(ConfigurationManager.AppSettings["ppCommercialCitystkr"]) : false;
        static public Dictionary<int, entity> entityDetails = new Dictionary<int, entity>();
        static private Dictionary<int, string> entCodes = new Dictionary<int, string>();
        static public Dictionary<int, TifDto> tifs = new Dictionary<int, TifDto>();
        static private int entSurtaxIndex = -1;

        static private int GeneralRevenueEntityID = ConfigurationManager.AppSettings.AllKeys.Contains("GeneralRevenueEntity") ? int.Parse(ConfigurationManager.AppSettings["GeneralRevenueEntity"]) : 0; 

        static public int slow_search_time = 500;
        public static DRAINAGE_CALC_TYPE m_DcalcType = (DRAINAGE_CALC_TYPE)(ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_DRAINAGEFEETYPE) ? int.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_DRAINAGEFEETYPE]) : 1);
        static public int PIAPaymentCount = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_PIA_NUM_PAYMENTS) ? int.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_PIA_NUM_PAYMENTS]) : 4;
        static public bool inquiryAddPIN = ConfigurationManager.AppSettings.AllKeys.Contains("searchAddPIN") ? bool.Parse(ConfigurationManager.AppSettings["searchAddPIN"]) : true;
        struct drainage_due
        {
            public decimal due {get;set;}
            public decimal pd {get;set;}
            public decimal basedue {get;set;}
        }

        public static string m_searchStringPrepend = " SELECT * FROM ( ";
        public static string m_fullCalcSearchString = @"select `a`.`id` AS `id`,`d`.`id` AS `detailId`,`a`.`type` AS `type`,`ad`.`name` AS `name`, ad.PIN,
                        if(((`ad`.`addr1` = '') or (locate('C/O',`ad`.`addr1`) > 0) or (locate('%',`ad`.`addr1`) > 0)),`ad`.`addr2`,`ad`.`addr1`) AS `addr`,
                        `a`.`type` AS `acctType`, a.note, `p`.`deedacre` AS `deedacre`,`p`.`propadd` AS `situs`,
                        if((locate('-',`p`.`parcel`) = 1),'',`p`.`parcel`) AS `parcel`,`p`.`formattedParcel` AS `formattedParcel`,
                        `calcOrigOnly`(`d`.`id`) AS `origAmt`,`calcFees`(`d`.`id`) AS `ppfees`, 0.0 as 'crtAmt', #calcCrtField(d.id, @now, 'base') AS `crtAmt`,
                        calcPartialPayment(d.id, 'citystkr') AS `citystkrpaid`,
                        (cityStkrOverride - calcPartialPayment(d.id, 'citystkr')) AS 'citystkrOverride',
                        getCityStkrVehicles(d.id, true) AS 'citystkrcount',
                        (calcOrigOverride(d.id) - calcPartialPayment(d.id, 'both')) AS 'amtDue',
                        `d`.`taxYear` AS `taxyear`,`d`.`township` AS `township`,`d`.`pdFull` AS `paid`, d.entitycode,
                        (`d`.`laf` + `d`.`lfp`+(sum(coalesce(`c`.`laf`,0) + coalesce(`c`.`lfp`,0))) - calcPartialPayment(d.id, 'lf')) AS `latePen`, 
                        (d.merch + sum(coalesce(c.merch,0)) - calcPartialPayment(d.id, 'merch')) AS `merchlic`,
                        d.pub_cost, ad.ico as ico, ad.note as note1, a.email as email, a.payinadvanceAcct as pia, ad.city as city, ad.state as state, ad.zip as zip,
                       (`d`.`valuation` + sum(coalesce(c.value,0))) AS `valuation`,
                        (`d`.`res_val` +  sum(coalesce(c.resvalue,0))) AS `res_val`,
                        (`d`.`ag_val` +  sum(coalesce(c.agvalue,0))) AS `ag_val`,
                        (`d`.`comm_val` +  sum(coalesce(c.comvalue,0))) AS `comm_val`,
                        arePendingCourtOrders(d.id) AS 'pendingCourtOrders',
                        (d.laf + d.lfp + (sum(coalesce(c.laf,0) + coalesce(c.lfp,0)))) AS 'totalLatePen',
                        (COALESCE(citystkroverride, d.citystkr)) AS 'totalCityStkr',
                        (d.merch + sum(coalesce(c.merch,0))) AS 'totalMerch',
                        piaCount as 'piaPaymentCount',
                        d.parcel_id, d.bankruptcy, d.bankruptcyDate,
                        m.typeId as 'misctype'
                        from (`acct` `a` 
                        join `acct_detail` `ad` on((`a`.`id` = `ad`.`acct_id`) and (`a`.`type` = `ad`.`acct_type`)) 
                        join `detail` `d` on(`ad`.`detail_id` = `d`.`id`) 
                        left join `parcel` `p` on(`d`.`parcel_id` = `p`.`id`)) 
                        left outer join detail_court dc on dc.detail_id = d.id
                        left outer join court c on (c.id = dc.court_id AND c.clerkcode = 0)
                        left join detail_misc dm on d.id = dm.detail_id left join misc m on m.id = dm.misc_id 
                        WHERE ({0})";


        public static string m_AmountCalcSearchString = @"select `a`.`id` AS `id`,`d`.`id` AS `detailId`,`a`.`type` AS `type`,`ad`.`name` AS `name`, ad.PIN,
                        if(((`ad`.`addr1` = '') or (locate('C/O',`ad`.`addr1`) > 0) or (locate('%',`ad`.`addr1`) > 0)),`ad`.`addr2`,`ad`.`addr1`) AS `addr`,
                        `a`.`type` AS `acctType`, a.note, `p`.`deedacre` AS `deedacre`,`p`.`propadd` AS `situs`,
                        if((locate('-',`p`.`parcel`) = 1),'',`p`.`parcel`) AS `parcel`,`p`.`formattedParcel` AS `formattedParcel`,
                        0.0 AS `origAmt`,
                        0.0 AS `ppfees`, 
                        0.0 as 'crtAmt', 
                        0.0 AS `citystkrpaid`,
                        0.0 AS 'citystkrOverride',
                        0 AS 'citystkrcount',
                        (calcOrigOverride(d.id) - calcPartialPayment(d.id, 'both')) AS 'amtDue',
                        `d`.`taxYear` AS `taxyear`,`d`.`township` AS `township`,`d`.`pdFull` AS `paid`, d.entitycode,
                        0.0 AS `latePen`, 
                        0.0 AS `merchlic`,
                        d.pub_cost, ad.ico as ico, ad.note as note1, a.email as email, a.payinadvanceAcct as pia, ad.city as city, ad.state as state, ad.zip as zip,
                        0.0 AS `valuation`,
                        0.0 AS `res_val`,
                        0.0 AS `ag_val`,
                        0.0 AS `comm_val`,
                        0 AS 'pendingCourtOrders',
                        0.0 AS 'totalLatePen',
                        0.0 AS 'totalCityStkr',
                        0.0 AS 'totalMerch',
                        piaCount as 'piaPaymentCount',
                        d.parcel_id, d.bankruptcy, d.bankruptcyDate,
                        '' as 'misctype'
                        from (`acct` `a` 
                        join `acct_detail` `ad` on((`a`.`id` = `ad`.`acct_id`) and (`a`.`type` = `ad`.`acct_type`)) 
                        join `detail` `d` on(`ad`.`detail_id` = `d`.`id`) 
                        left join `parcel` `p` on(`d`.`parcel_id` = `p`.`id`))
                        WHERE ({0})";

        public static string m_NoCalcSearchString = @"select `a`.`id` AS `id`,`d`.`id` AS `detailId`,`a`.`type` AS `type`,`ad`.`name` AS `name`, ad.PIN,
                        if(((`ad`.`addr1` = '') or (locate('C/O',`ad`.`addr1`) > 0) or (locate('%',`ad`.`addr1`) > 0)),`ad`.`addr2`,`ad`.`addr1`) AS `addr`,
                        `a`.`type` AS `acctType`, a.note, `p`.`deedacre` AS `deedacre`,`p`.`propadd` AS `situs`,
                        if((locate('-',`p`.`parcel`) = 1),'',`p`.`parcel`) AS `parcel`,`p`.`formattedParcel` AS `formattedParcel`,
                        0.0 AS `origAmt`,
                        0.0 AS `ppfees`, 
                        0.0 as 'crtAmt', 
                        0.0 AS `citystkrpaid`,
                        0.0 AS 'citystkrOverride',
                        0 AS 'citystkrcount',
                        0.0 AS 'amtDue',
                        `d`.`taxYear` AS `taxyear`,`d`.`township` AS `township`,`d`.`pdFull` AS `paid`, d.entitycode,
                        0.0 AS `latePen`, 
                        0.0 AS `merchlic`,
                        d.pub_cost, ad.ico as ico, ad.note as note1, a.email as email, a.payinadvanceAcct as pia, ad.city as city, ad.state as state, ad.zip as zip,
                        0.0 AS `valuation`,
                        0.0 AS `res_val`,
                        0.0 AS `ag_val`,
                        0.0 AS `comm_val`,
                        0 AS 'pendingCourtOrders',
                        0.0 AS 'totalLatePen',
                        0.0 AS 'totalCityStkr',
                        0.0 AS 'totalMerch',
                        piaCount as 'piaPaymentCount',
                        d.parcel_id, d.bankruptcy, d.bankruptcyDate,
                        '' as 'misctype'
                        from (`acct` `a` 
                        join `acct_detail` `ad` on((`a`.`id` = `ad`.`acct_id`) and (`a`.`type` = `ad`.`acct_type`)) 
                        join `detail` `d` on(`ad`.`detail_id` = `d`.`id`) 
                        left join `parcel` `p` on(`d`.`parcel_id` = `p`.`id`)) 
                        WHERE ({0})";

        static string m_strConn = ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;
        static int m_curYear = -1;
        static int m_pageSize = 50;

        public static Dictionary<int, int> entityCityStickerStartYears = new Dictionary<int, int>();

        public struct outlawedAcctsInfo
        {
            public int outlawCount;
            public decimal totalRefund;
            public ppFees amt;
        }

        public struct piaRefund
        {
            public int detailID;
            public decimal total;
        }

        public struct piaRefundInfo
        {
            public int refundCount;
            public decimal totalRefund;
            public List<piaRefund> refunds;
            public List<int> detailIDs;
        }
    }
}
