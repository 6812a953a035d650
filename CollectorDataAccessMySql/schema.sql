-- Collector schema: the tables and columns that the code's SQL reads and writes, plainest types,
-- and the stored functions its queries call. Loaded into the database `tracx` by scripts/db.sh
-- (which runs MariaDB with lower_case_table_names=1).
-- Columns that the code reads without a null check default to 0 or ''. 002 inserts into `acct` and
-- `vehiclefees` by position, so their column order is the one its DAOs write.

CREATE TABLE IF NOT EXISTS `acct` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `type` INT NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NULL DEFAULT '',
  `ico` VARCHAR(255) NULL DEFAULT '',
  `addr1` VARCHAR(255) NULL DEFAULT '',
  `addr2` VARCHAR(255) NULL DEFAULT '',
  `city` VARCHAR(255) NULL DEFAULT '',
  `state` VARCHAR(255) NULL DEFAULT '',
  `zip` VARCHAR(255) NULL DEFAULT '',
  `country` VARCHAR(255) NULL,
  `phone` VARCHAR(255) NULL,
  `addOnDate` DATETIME NULL,
  `note` VARCHAR(255) NULL DEFAULT '',
  `email` VARCHAR(255) NULL,
  `PayInAdvanceAcct` TINYINT(1) NULL DEFAULT 0,
  `merchantLicenseAcct` TINYINT(1) NULL DEFAULT 0,
  PRIMARY KEY (`id`, `type`)
);
CREATE TABLE IF NOT EXISTS `acct_detail` (
  `acct_id` INT NULL,
  `acct_type` INT NULL,
  `detail_id` INT NULL,
  `name` VARCHAR(255) NULL DEFAULT '',
  `ico` VARCHAR(255) NULL DEFAULT '',
  `addr1` VARCHAR(255) NULL DEFAULT '',
  `addr2` VARCHAR(255) NULL DEFAULT '',
  `city` VARCHAR(255) NULL DEFAULT '',
  `state` VARCHAR(255) NULL DEFAULT '',
  `zip` VARCHAR(255) NULL DEFAULT '',
  `addOnDate` DATETIME NULL,
  `note` VARCHAR(255) NULL DEFAULT '',
  `commercialAddr` TINYINT(1) NULL,
  `PIN` VARCHAR(64) NULL DEFAULT ''
);
CREATE TABLE IF NOT EXISTS `annualrates` (
  `year` INT NOT NULL,
  `asst_per` DECIMAL(10,5) NULL,
  `surtax_asst_per` DECIMAL(10,5) NULL,
  `coll_per` DECIMAL(10,5) NULL,
  `coll_delinquent_per` DECIMAL(10,5) NULL
);
CREATE TABLE IF NOT EXISTS `cappstaxentities` (
  `CappsEntType` INT NOT NULL,
  `CappsEntity` INT NOT NULL,
  `EntityDesc` VARCHAR(255) NOT NULL DEFAULT '',
  `EntID` INT NULL,
  PRIMARY KEY (`CappsEntType`, `CappsEntity`)
);
CREATE TABLE IF NOT EXISTS `court` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `type` INT NULL,
  `date` DATETIME NULL,
  `value` INT NULL DEFAULT 0,
  `resValue` INT NULL DEFAULT 0,
  `agValue` INT NULL DEFAULT 0,
  `comValue` INT NULL DEFAULT 0,
  `amtDelta` DECIMAL(14,2) NULL,
  `surtaxDelta` DECIMAL(14,2) NULL,
  `resAmt` DECIMAL(14,2) NULL,
  `agAmt` DECIMAL(14,2) NULL,
  `comAmt` DECIMAL(14,2) NULL,
  `amt` DECIMAL(14,2) NULL,
  `reason` VARCHAR(255) NULL,
  `note` VARCHAR(255) NULL,
  `enteredBy` INT NULL,
  `docId` VARCHAR(255) NULL,
  `laf` DECIMAL(14,2) NULL,
  `lfp` DECIMAL(14,2) NULL,
  `cityStkr` DECIMAL(14,2) NULL,
  `merch` DECIMAL(14,2) NULL,
  `cid` DECIMAL(14,2) NULL,
  `splitRef` INT NULL,
  `newEntityCode` INT NULL,
  `priorEntityCode` INT NULL,
  `clerkCode` INT NULL DEFAULT 0,
  `approvedDate` DATETIME NULL,
  `prevTotalValuation` INT NULL,
  `approvedTotalValuation` INT NULL,
  `overrideTotal` DECIMAL(14,2) NULL
);
CREATE TABLE IF NOT EXISTS `court_prop` (
  `Court_id` INT NULL,
  `PersProp_id` INT NULL,
  `courtValue` INT NULL,
  `court_type` INT NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS `courtfail` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `filePath` VARCHAR(1024) NULL,
  `assrOwnId` INT NULL,
  `assrOwnName` VARCHAR(255) NULL,
  `assrCrtId` INT NULL,
  `crtDocNum` VARCHAR(64) NULL,
  `procCode` INT NULL,
  `errMsg` TEXT NULL,
  `errStack` TEXT NULL,
  `courttype` INT NULL,
  `time` DATETIME NULL
);
CREATE TABLE IF NOT EXISTS `courtorderautomation` (
  `taxyear` INT NULL,
  `ownerid` INT NULL,
  `ownername` VARCHAR(255) NULL,
  `courtorderid` INT NULL,
  `success` TINYINT(1) NULL
);
CREATE TABLE IF NOT EXISTS `courtorderimports` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `courtordertext` TEXT NULL,
  `courtordertime` DATETIME NULL,
  `processed` TINYINT(1) NULL,
  `success` TINYINT(1) NULL
);
CREATE TABLE IF NOT EXISTS `detail` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `taxYear` INT NULL,
  `parcel_id` INT NULL,
  `entityCode` INT NULL,
  `entityCodeAtRoll` INT NULL,
  `leveeCode` INT NULL,
  `amt_due` DECIMAL(14,2) NULL DEFAULT 0.00,
  `amtDueOverride` DECIMAL(14,2) NULL,
  `taxSale` VARCHAR(255) NULL,
  `desc1` VARCHAR(255) NULL,
  `desc2` VARCHAR(255) NULL,
  `desc3` VARCHAR(255) NULL,
  `desc4` VARCHAR(255) NULL,
  `township` VARCHAR(255) NULL DEFAULT '',
  `protest` TINYINT(1) NULL DEFAULT 0,
  `proDate` DATETIME NULL,
  `proResDate` DATETIME NULL,
  `res_val` INT NULL DEFAULT 0,
  `ag_val` INT NULL DEFAULT 0,
  `comm_val` INT NULL DEFAULT 0,
  `res_base` INT NULL DEFAULT 0,
  `ag_base` INT NULL DEFAULT 0,
  `comm_base` INT NULL DEFAULT 0,
  `valuation` INT NULL DEFAULT 0,
  `surDue` DECIMAL(14,2) NULL DEFAULT 0.00,
  `surDueOverride` DECIMAL(14,2) NULL,
  `surPd` DECIMAL(14,2) NULL DEFAULT 0.00,
  `surDt` DATETIME NULL,
  `surInt` DECIMAL(14,2) NULL DEFAULT 0.00,
  `pub_cost` DECIMAL(14,2) NULL DEFAULT 0.00,
  `clerk_fee` DECIMAL(14,2) NULL DEFAULT 0.00,
  `coll_fee` DECIMAL(14,2) NULL DEFAULT 0.00,
  `coll_comm` DECIMAL(14,2) NULL DEFAULT 0.00,
  `interest` DECIMAL(14,2) NULL DEFAULT 0.00,
  `laf` DECIMAL(14,2) NULL DEFAULT 0.00,
  `lfp` DECIMAL(14,2) NULL DEFAULT 0.00,
  `cityStkr` DECIMAL(14,2) NULL DEFAULT 0.00,
  `cityStkrOverride` DECIMAL(14,2) NULL,
  `merch` DECIMAL(14,2) NULL DEFAULT 0.00,
  `commercial` TINYINT(1) NULL DEFAULT 0,
  `merchLicNo` INT NULL DEFAULT 0,
  `cidTot` DECIMAL(14,2) NULL,
  `cidFee1` DECIMAL(14,2) NULL DEFAULT 0.00,
  `cidFee2` DECIMAL(14,2) NULL DEFAULT 0.00,
  `cid1name` VARCHAR(255) NULL,
  `cid2name` VARCHAR(255) NULL,
  `filedate` DATETIME NULL,
  `penflag` TINYINT(1) NULL DEFAULT 0,
  `feeOvrd` TINYINT(1) NULL DEFAULT 0,
  `ovrdBy` INT NULL,
  `note` VARCHAR(255) NULL,
  `pro_res` INT NULL DEFAULT 0,
  `pro_ag` INT NULL DEFAULT 0,
  `pro_com` INT NULL DEFAULT 0,
  `pro_ppval` INT NULL DEFAULT 0,
  `bankruptcy` TINYINT(1) NULL DEFAULT 0,
  `bankruptcyType` VARCHAR(255) NULL,
  `bankruptcyDate` DATETIME NULL,
  `bankruptcyNote` VARCHAR(255) NULL,
  `PIA` TINYINT(1) NULL DEFAULT 0,
  `piaCount` INT NULL DEFAULT 0,
  `piareference` INT NULL,
  `pdFull` TINYINT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS `detail_court` (
  `detail_id` INT NULL,
  `court_id` INT NULL
);
CREATE TABLE IF NOT EXISTS `detail_misc` (
  `detail_id` INT NOT NULL,
  `misc_id` INT NOT NULL,
  KEY `detail_id` (`detail_id`)
);
CREATE TABLE IF NOT EXISTS `detail_prop` (
  `persProp_id` INT NULL,
  `detail_id` INT NULL,
  `trans_id` INT NULL
);
CREATE TABLE IF NOT EXISTS `detail_trans` (
  `detail_id` INT NULL,
  `trans_id` INT NULL,
  `amt` DECIMAL(14,2) NULL DEFAULT 0.00,
  `refund` TINYINT(1) NULL DEFAULT 0,
  `reversal` TINYINT(1) NULL DEFAULT 0,
  `base` DECIMAL(14,2) NULL DEFAULT 0.00,
  `surtax` DECIMAL(14,2) NULL DEFAULT 0.00,
  `interest` DECIMAL(14,2) NULL DEFAULT 0.00,
  `surint` DECIMAL(14,2) NULL DEFAULT 0.00,
  `clerk` DECIMAL(14,2) NULL DEFAULT 0.00,
  `coll` DECIMAL(14,2) NULL DEFAULT 0.00,
  `comm` DECIMAL(14,2) NULL DEFAULT 0.00,
  `lf` DECIMAL(14,2) NULL DEFAULT 0.00,
  `lfp` DECIMAL(14,2) NULL,
  `citystkr` DECIMAL(14,2) NULL DEFAULT 0.00,
  `citystkrpen` DECIMAL(14,2) NULL DEFAULT 0.00,
  `merch` DECIMAL(14,2) NULL DEFAULT 0.00,
  `pubcost` DECIMAL(14,2) NULL DEFAULT 0.00,
  `override` TINYINT(1) NULL,
  `priorbasepayment` DECIMAL(14,2) NULL DEFAULT 0.00,
  `priorentity` INT NULL,
  `priorvaluation` INT NULL,
  `paidentity` INT NULL,
  `paidvaluation` INT NULL
);
CREATE TABLE IF NOT EXISTS `drainage` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `name` VARCHAR(255) NULL,
  `code` VARCHAR(255) NULL,
  `acre` DECIMAL(12,4) NULL,
  `percent` DECIMAL(10,5) NULL,
  `minimum` DECIMAL(12,2) NULL
);
CREATE TABLE IF NOT EXISTS `drainagedesc` (
  `parcel_id` INT NULL,
  `description` VARCHAR(255) NULL,
  `total` DECIMAL(14,2) NULL,
  `acres` DECIMAL(14,2) NULL
);
CREATE TABLE IF NOT EXISTS `drawer` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `drawerId` VARCHAR(32) NOT NULL,
  `openDate` DATETIME NULL,
  `openCash` DECIMAL(12,2) NOT NULL DEFAULT 0.00,
  `openUserId` INT NULL,
  `closeDate` DATETIME NULL,
  `closeCash` DECIMAL(12,2) NULL DEFAULT 0.00,
  `closeCheck` DECIMAL(12,2) NULL DEFAULT 0.00,
  `closeCredit` DECIMAL(12,2) NULL DEFAULT 0.00,
  `closeUserId` INT NULL
);
CREATE TABLE IF NOT EXISTS `entity_commission_rates` (
  `entity_code` VARCHAR(32) NULL,
  `entity_group_code` VARCHAR(16) NULL,
  `tax_year` INT NULL,
  `commission` DECIMAL(10,5) NULL,
  `commission_late` DECIMAL(10,5) NULL
);
-- entity codes: columns `1`..`15` hold the entityDetails ids each code levies
CREATE TABLE IF NOT EXISTS `entitycodes` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `name` VARCHAR(255) NULL,
  `isvalid` TINYINT(1) NULL,
  `chargeCityStkr` TINYINT(1) NULL,
  `cityStkrStartYear` INT NULL,
  `1` INT NULL,
  `2` INT NULL,
  `3` INT NULL,
  `4` INT NULL,
  `5` INT NULL,
  `6` INT NULL,
  `7` INT NULL,
  `8` INT NULL,
  `9` INT NULL,
  `10` INT NULL,
  `11` INT NULL,
  `12` INT NULL,
  `13` INT NULL,
  `14` INT NULL,
  `15` INT NULL
);
-- levy rates: one DECIMAL(10,5) column per levy year, named by the year, is added by sqlClerk.updateAllEntities
CREATE TABLE IF NOT EXISTS `entitydetails` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `groupCode` VARCHAR(255) NULL,
  `groupDesc` VARCHAR(255) NULL,
  `entityCode` VARCHAR(255) NULL,
  `entityDesc` VARCHAR(255) NULL,
  `fee` TINYINT(1) NULL,
  `rate` INT NULL,
  `curYear` DECIMAL(10,5) NULL,
  `tifApplies` TINYINT(1) NULL,
  `hide` TINYINT(1) NULL,
  `showOnlyReal` TINYINT(1) NULL,
  `2005` DECIMAL(10,5) NULL,
  `2006` DECIMAL(10,5) NULL,
  `2007` DECIMAL(10,5) NULL,
  `2008` DECIMAL(10,5) NULL,
  `2009` DECIMAL(10,5) NULL,
  `2010` DECIMAL(10,5) NULL,
  `2011` DECIMAL(10,5) NULL,
  `2012` DECIMAL(10,5) NULL,
  `2013` DECIMAL(10,5) NULL,
  `2014` DECIMAL(10,5) NULL,
  `2015` DECIMAL(10,5) NULL,
  `2016` DECIMAL(10,5) NULL,
  `2017` DECIMAL(10,5) NULL
);
-- extra (non-levy) entities listed after the entities (EntityIndexToIDMapper, sqlCollector.getExtEntityCodes)
CREATE TABLE IF NOT EXISTS `entitydetailsext` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `entity_group_code` INT NOT NULL DEFAULT 0,
  `entity_desc` VARCHAR(255) NOT NULL DEFAULT ''
);
CREATE TABLE IF NOT EXISTS `fennovio_veh_type_map` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Fennovio_code1_and_2` VARCHAR(255) NULL,
  `veh_type_id` VARCHAR(255) NULL
);
CREATE TABLE IF NOT EXISTS `gamataxentities` (
  `evtanixEntType` INT NOT NULL,
  `evtanixEntity` INT NOT NULL,
  `EntityDesc` VARCHAR(255) NOT NULL DEFAULT '',
  `EntID` INT NULL,
  PRIMARY KEY (`evtanixEntType`, `evtanixEntity`)
);
CREATE TABLE IF NOT EXISTS `lender` (
  `lenderId` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `lenderCode` VARCHAR(255) NULL,
  `lenderName` VARCHAR(255) NULL,
  `active` TINYINT(1) NULL
);
CREATE TABLE IF NOT EXISTS `log` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `userID` INT NULL,
  `type` VARCHAR(255) NULL,
  `msg` TEXT NULL,
  `date` DATETIME NULL
);
CREATE TABLE IF NOT EXISTS `login` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `un` VARCHAR(255) NULL,
  `pwd` VARCHAR(255) NULL,
  `lastLogin` DATETIME NULL,
  `firstName` VARCHAR(255) NULL,
  `lastName` VARCHAR(255) NULL,
  `email` VARCHAR(255) NULL,
  `isSuperAdmin` TINYINT(1) NULL DEFAULT 0,
  `isCollAdmin` TINYINT(1) NULL DEFAULT 0,
  `isClerkAdmin` TINYINT(1) NULL DEFAULT 0,
  `isCollector` TINYINT(1) NULL DEFAULT 0,
  `isAssessor` TINYINT(1) NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS `misc` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `typeId` INT NULL,
  `amt` DECIMAL(12,2) NOT NULL DEFAULT 0.00,
  `notes` VARCHAR(1024) NULL
);
CREATE TABLE IF NOT EXISTS `misctypes` (
  `id` INT NOT NULL PRIMARY KEY,
  `desc` VARCHAR(255) NULL,
  `rollover` TINYINT NOT NULL DEFAULT 0,
  `defAmt` DECIMAL(12,2) NOT NULL DEFAULT 0.00
);
CREATE TABLE IF NOT EXISTS `parcel` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `parcel` VARCHAR(255) NULL,
  `taxyear` INT NULL,
  `tifsId` INT NULL,
  `lenderId` INT NULL,
  `deedacre` DECIMAL(14,2) NULL DEFAULT 0.00,
  `calcacre` DECIMAL(14,2) NULL DEFAULT 0.00,
  `propadd` VARCHAR(255) NULL DEFAULT '',
  `legdesc1` VARCHAR(255) NULL DEFAULT '',
  `legdesc2` VARCHAR(255) NULL DEFAULT '',
  `sec` VARCHAR(255) NULL DEFAULT '',
  `twn` VARCHAR(255) NULL DEFAULT '',
  `rng` VARCHAR(255) NULL DEFAULT '',
  `formattedParcel` VARCHAR(255) NULL,
  `situsAddr` VARCHAR(255) NULL DEFAULT '',
  `situsDir` VARCHAR(255) NULL DEFAULT '',
  `situsStreet` VARCHAR(255) NULL DEFAULT '',
  `situsSuffix` VARCHAR(255) NULL DEFAULT '',
  `dummy_parcel` TINYINT(1) NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS `persprop` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `foreignID` INT NULL,
  `typeId` INT NULL,
  `year` INT NULL,
  `make` VARCHAR(255) NULL,
  `model` VARCHAR(255) NULL,
  `descrip` VARCHAR(255) NULL,
  `value` INT NULL,
  `VIN` VARCHAR(255) NULL,
  `lookup` VARCHAR(255) NULL,
  `code` VARCHAR(255) NULL,
  `lfp` INT NULL
);
-- remote print queue (pdfPrintSQLList, pdfPrintInfo.cs; served by tracx.asmx)
CREATE TABLE IF NOT EXISTS `printinfo` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `printTime` DATETIME NULL,
  `reportArgs` TEXT NULL,
  `reportType` VARCHAR(255) NULL,
  `pdfPath` VARCHAR(255) NULL,
  `pdfName` VARCHAR(255) NULL,
  `drawerID` VARCHAR(255) NULL,
  `printed` TINYINT(1) NOT NULL DEFAULT 0
);
-- the surtax distribution: the share (rate) of a tax year's surtax each entity gets
-- the reports the client offers (api/additional/getReports)
CREATE TABLE IF NOT EXISTS `reports` (
  `swf` VARCHAR(255) NULL DEFAULT '',
  `name` VARCHAR(255) NULL DEFAULT '',
  `displayName` VARCHAR(255) NULL DEFAULT '',
  `title` VARCHAR(255) NULL DEFAULT '',
  `type` VARCHAR(255) NULL DEFAULT '',
  `options` VARCHAR(255) NULL DEFAULT '',
  `width` INT NULL DEFAULT 0,
  `height` INT NULL DEFAULT 0,
  `desc` VARCHAR(255) NULL DEFAULT '',
  `report_json` TEXT NULL
);
CREATE TABLE IF NOT EXISTS `surtax` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `taxyear` INT NOT NULL,
  `entityID` INT NOT NULL,
  `rate` DECIMAL(10,5) NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS `system` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `name` VARCHAR(255) NULL,
  `val` VARCHAR(255) NULL,
  `note` VARCHAR(255) NULL
);
CREATE TABLE IF NOT EXISTS `taxsale` (
  `TaxSaleYear` INT NULL,
  `ParcelNumber` VARCHAR(255) NULL,
  `TractNumber` INT NULL,
  `AdvertisementCount` INT NULL
);
CREATE TABLE IF NOT EXISTS `taxsalebidders` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `number` INT NULL,
  `TaxSaleYear` INT NULL,
  `bidderName` VARCHAR(255) NULL,
  `bidderICO` VARCHAR(255) NULL,
  `bidderAddress` VARCHAR(255) NULL,
  `bidderCity` VARCHAR(255) NULL,
  `bidderState` VARCHAR(255) NULL,
  `bidderZip` VARCHAR(255) NULL,
  `enabled` TINYINT(1) NULL
);
-- the tax sale phases the delinquent notice run records (TaxSaleState.save looks rows up by id)
CREATE TABLE IF NOT EXISTS `taxsalestate` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `taxyear` INT NULL,
  `phase` INT NULL,
  `date` DATETIME NULL,
  `value` DECIMAL(14,2) NULL,
  `desc` VARCHAR(255) NULL
);
CREATE TABLE IF NOT EXISTS `tblcamasecurity` (
  `UserID` VARCHAR(255) NULL,
  `Password` VARCHAR(255) NULL,
  `EditData` VARCHAR(255) NULL,
  `Recost` VARCHAR(255) NULL,
  `PrintData` VARCHAR(255) NULL,
  `AnnualMenu` VARCHAR(255) NULL,
  `AdministrativeMenu` VARCHAR(255) NULL,
  `Initials` VARCHAR(255) NULL,
  `firstname` VARCHAR(255) NULL,
  `lastname` VARCHAR(255) NULL,
  `email` VARCHAR(255) NULL,
  `lastlogin` DATETIME NULL,
  `authtoken` VARCHAR(255) NULL,
  `expires` DATETIME NULL,
  `userEnabled` TINYINT(1) NULL,
  `logoutReason` VARCHAR(255) NULL
);
CREATE TABLE IF NOT EXISTS `tifs` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `name` VARCHAR(255) NULL,
  `startDate` DATETIME NULL,
  `endDate` DATETIME NULL,
  `appliesAll` TINYINT(1) NULL,
  `percentage` DECIMAL(14,2) NULL,
  `entityLevy` INT NULL
);
CREATE TABLE IF NOT EXISTS `trans` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `tranType` INT NULL,
  `date_pd` DATETIME NULL,
  `post_date` DATETIME NULL,
  `calcDate` DATETIME NULL,
  `drawer` VARCHAR(255) NULL,
  `chkAmt1` DECIMAL(14,2) NULL DEFAULT 0.00,
  `chkAmt2` DECIMAL(14,2) NULL DEFAULT 0.00,
  `chkNo1` VARCHAR(255) NULL DEFAULT '',
  `chkNo2` VARCHAR(255) NULL DEFAULT '',
  `chrgAmt` DECIMAL(14,2) NULL DEFAULT 0.00,
  `cashAmt` DECIMAL(14,2) NULL DEFAULT 0.00,
  `amt` DECIMAL(14,2) NULL DEFAULT 0.00,
  `change` DECIMAL(14,2) NULL DEFAULT 0.00,
  `uId` INT NULL,
  `note` VARCHAR(255) NULL,
  `refTrans` INT NULL
);
-- the assessor's (Vanguard/Meltarel) tax entity names and the entity codes they map to (VanguardMapForeignKey)
CREATE TABLE IF NOT EXISTS `vanguardintegration` (
  `vanguardName` VARCHAR(255) NOT NULL,
  `tracxCode` INT NOT NULL
);
CREATE TABLE IF NOT EXISTS `vehiclefees` (
  `typeId` INT NULL,
  `entitycode` INT NULL,
  `fee` DECIMAL(14,2) NULL
);
CREATE TABLE IF NOT EXISTS `vehtype` (
  `typeId` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `desc` VARCHAR(255) NULL,
  `stickerFee` DECIMAL(14,2) NULL
);

-- the current tax year, which every job reads (sqlCollector.currentYear); the levy rate columns of
-- entitydetails run up to it
INSERT INTO `system` (`name`, `val`) SELECT 'curYear', '2017' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM `system` WHERE `name` = 'curYear');
-- the county and collector rows the reports and the certificate of sale print, and the COPS version
-- that writeNewCopsVersion updates
INSERT INTO `system` (`name`, `val`) SELECT n, v FROM (SELECT 'countyName' n, 'Example County' v UNION ALL SELECT 'countyState', 'MO'
  UNION ALL SELECT 'collectorName', 'County Collector' UNION ALL SELECT 'collectorAddress1', '1 Courthouse Square'
  UNION ALL SELECT 'collectorAddress2', 'Springfield, MO 65000' UNION ALL SELECT 'collectorPhoneNumber', '555-0100'
  UNION ALL SELECT 'assessorPhoneNumber', '555-0101' UNION ALL SELECT 'copsVersion', '0') r
  WHERE NOT EXISTS (SELECT 1 FROM `system` s WHERE s.`name` = r.n);

-- stored functions the 008 queries call (GetTotalDueForDetailId, CopsUpdates, searches, postPayment,
-- inquiries); calcPartialDue, calcCrt, calcValue and getCityStkrVehicles stand with the report functions below
DELIMITER //
-- base + surtax due: the override columns (set on court approval) win over the rolled amounts
CREATE OR REPLACE FUNCTION calcOrigOverride(did INT) RETURNS DECIMAL(12,2) READS SQL DATA
  RETURN (SELECT COALESCE(d.amtdueoverride, d.amt_due, 0) + COALESCE(d.surdueoverride, d.surdue, 0) FROM detail d WHERE d.id = did)//
-- paid so far on a bill (refund rows carry negative amounts): 'both' = base + surtax
CREATE OR REPLACE FUNCTION calcPartialPayment(did INT, kind VARCHAR(16)) RETURNS DECIMAL(12,2) READS SQL DATA
  RETURN (SELECT COALESCE(SUM(CASE kind
      WHEN 'both' THEN dt.base + dt.surtax WHEN 'base' THEN dt.base WHEN 'surtax' THEN dt.surtax
      WHEN 'citystkr' THEN dt.citystkr WHEN 'merch' THEN dt.merch WHEN 'lf' THEN dt.lf ELSE 0 END), 0)
    FROM detail_trans dt WHERE dt.detail_id = did)//
-- a field summed over the bill's approved court orders dated up to calcDate
CREATE OR REPLACE FUNCTION calcCrtField(did INT, calcDate DATETIME, field VARCHAR(16)) RETURNS DECIMAL(12,2) READS SQL DATA
  RETURN (SELECT COALESCE(SUM(CASE field
      WHEN 'merch' THEN c.merch WHEN 'latefee' THEN COALESCE(c.laf, 0) + COALESCE(c.lfp, 0) WHEN 'citystkr' THEN c.cityStkr
      WHEN 'base' THEN COALESCE(c.amtDelta, 0) WHEN 'surtax' THEN COALESCE(c.surtaxDelta, 0)
      WHEN 'value' THEN c.value + c.resValue + c.agValue + c.comValue ELSE 0 END), 0)
    FROM detail_court dc JOIN court c ON (c.id = dc.court_id)
    WHERE dc.detail_id = did AND c.clerkCode = 0 AND (calcDate IS NULL OR c.date <= calcDate))//
-- a vehicle's value with its approved court changes
CREATE OR REPLACE FUNCTION calcVehicleValue(ppid INT) RETURNS INT READS SQL DATA
  RETURN (SELECT pp.value + COALESCE((SELECT SUM(cp.courtValue) FROM court_prop cp JOIN court c ON (c.id = cp.court_id)
      WHERE cp.persProp_id = pp.id AND c.clerkCode = 0), 0) FROM persprop pp WHERE pp.id = ppid)//
CREATE OR REPLACE FUNCTION arePendingCourtOrders(did INT) RETURNS TINYINT READS SQL DATA
  RETURN (SELECT COUNT(*) > 0 FROM detail_court dc JOIN court c ON (c.id = dc.court_id) WHERE dc.detail_id = did AND c.clerkCode = 1)//
-- base + surtax as rolled, without the court orders (calcCrt) or overrides
CREATE OR REPLACE FUNCTION calcOrigOnly(did INT) RETURNS DECIMAL(12,2) READS SQL DATA
  RETURN (SELECT COALESCE(d.amt_due, 0) + COALESCE(d.surdue, 0) FROM detail d WHERE d.id = did)//
-- the fees set on a bill when it was paid (interest, entity interest, clerk, collection, commission)
CREATE OR REPLACE FUNCTION calcFees(did INT) RETURNS DECIMAL(12,2) READS SQL DATA
  RETURN (SELECT COALESCE(d.interest, 0) + COALESCE(d.surInt, 0) + COALESCE(d.clerk_fee, 0) + COALESCE(d.coll_fee, 0) + COALESCE(d.coll_comm, 0) FROM detail d WHERE d.id = did)//
-- all paid on a bill (refund rows carry negative amounts)
CREATE OR REPLACE FUNCTION calcPayments(did INT) RETURNS DECIMAL(12,2) READS SQL DATA
  RETURN (SELECT COALESCE(SUM(dt.amt), 0) FROM detail_trans dt WHERE dt.detail_id = did)//
-- base paid on a bill, with the surtax when withSurtax
CREATE OR REPLACE FUNCTION calcBasePayments(did INT, withSurtax TINYINT) RETURNS DECIMAL(12,2) READS SQL DATA
  RETURN (SELECT COALESCE(SUM(COALESCE(dt.base, 0) + IF(withSurtax, COALESCE(dt.surtax, 0), 0)), 0) FROM detail_trans dt WHERE dt.detail_id = did)//
-- the fees one transaction paid on a bill; NULL when the transaction did not pay it
CREATE OR REPLACE FUNCTION transFees(did INT, tid INT) RETURNS DECIMAL(12,2) READS SQL DATA
  RETURN (SELECT SUM(COALESCE(dt.interest, 0) + COALESCE(dt.surint, 0) + COALESCE(dt.clerk, 0) + COALESCE(dt.coll, 0) + COALESCE(dt.comm, 0)) FROM detail_trans dt WHERE dt.detail_id = did AND dt.trans_id = tid)//
-- paid so far on the PIA bill (pia = 1) that a regular bill's piaReference names
CREATE OR REPLACE FUNCTION calcPIAPayments(did INT) RETURNS DECIMAL(12,2) READS SQL DATA
  RETURN (SELECT COALESCE(SUM(dt.amt), 0) FROM detail d JOIN detail_trans dt ON (dt.detail_id = d.piaReference) WHERE d.id = did)//
-- the account a bill belongs to
CREATE OR REPLACE FUNCTION detailAcct(did INT) RETURNS INT READS SQL DATA
  RETURN (SELECT ad.acct_id FROM acct_detail ad WHERE ad.detail_id = did LIMIT 1)//
-- a bill's late fee ('laf' or 'lfp') with its approved court orders' changes
CREATE OR REPLACE FUNCTION calcTotalLateFee(did INT, kind VARCHAR(16)) RETURNS DECIMAL(12,2) READS SQL DATA
  RETURN (SELECT COALESCE(IF(kind = 'laf', d.laf, d.lfp), 0) FROM detail d WHERE d.id = did)
    + (SELECT COALESCE(SUM(IF(kind = 'laf', c.laf, c.lfp)), 0) FROM detail_court dc JOIN court c ON (c.id = dc.court_id)
       WHERE dc.detail_id = did AND c.clerkCode = 0)//
DELIMITER ;

-- functions the report queries call beside those above (calcOrigOverride,
-- calcPartialPayment, calcCrtField, calcVehicleValue). Court orders (court via detail_court) count
-- once the clerk approved them (clerkCode 0) and, where a date is given, when dated up to it; their
-- value and amount columns hold changes. Payments are the detail_trans rows of the bill.
DELIMITER $$
-- change in a valuation kind ('pp' personal, 'res', 'ag', 'comm') by court orders up to asOf
CREATE OR REPLACE FUNCTION calcCrtVal(did INT, asOf DATETIME, kind VARCHAR(16)) RETURNS INT READS SQL DATA
BEGIN
  RETURN (SELECT COALESCE(SUM(CASE kind WHEN 'pp' THEN c.value WHEN 'res' THEN c.resValue WHEN 'ag' THEN c.agValue
                                        WHEN 'comm' THEN c.comValue ELSE 0 END), 0)
          FROM detail_court dc JOIN court c ON (c.id = dc.court_id)
          WHERE dc.detail_id = did AND c.clerkCode = 0 AND (asOf IS NULL OR c.date <= asOf));
END$$
-- change in valuation by court orders up to asOf: personal value for account type 1, else real
CREATE OR REPLACE FUNCTION calcCrtValue(did INT, acctType INT, asOf DATETIME) RETURNS INT READS SQL DATA
BEGIN
  IF acctType = 1 THEN RETURN calcCrtVal(did, asOf, 'pp'); END IF;
  RETURN calcCrtVal(did, asOf, 'res') + calcCrtVal(did, asOf, 'ag') + calcCrtVal(did, asOf, 'comm');
END$$
-- a bill's valuation as of a date: its own values plus the court orders' changes
CREATE OR REPLACE FUNCTION calcValue(did INT, acctType INT, asOf DATETIME) RETURNS INT READS SQL DATA
BEGIN
  RETURN (SELECT IF(acctType = 1, COALESCE(d.valuation, 0),
                    COALESCE(d.res_val, 0) + COALESCE(d.ag_val, 0) + COALESCE(d.comm_val, 0))
          FROM detail d WHERE d.id = did) + calcCrtValue(did, acctType, asOf);
END$$
-- the tax change (amount and surtax) of all the approved court orders of a bill
CREATE OR REPLACE FUNCTION calcCrt(did INT) RETURNS DECIMAL(12,2) READS SQL DATA
BEGIN
  RETURN calcCrtField(did, NULL, 'base') + calcCrtField(did, NULL, 'surtax');
END$$
-- paid on a bill up to asOf (post date), by part as calcPartialPayment: 'base', 'surtax', 'both'
-- (the two), 'lf', 'merch', 'citystkr'
CREATE OR REPLACE FUNCTION calcPartialPaymentBefore(did INT, asOf DATETIME, field VARCHAR(16)) RETURNS DECIMAL(12,2) READS SQL DATA
BEGIN
  RETURN (SELECT COALESCE(SUM(CASE field WHEN 'base' THEN dt.base WHEN 'surtax' THEN dt.surtax
                                         WHEN 'both' THEN COALESCE(dt.base, 0) + COALESCE(dt.surtax, 0)
                                         WHEN 'lf' THEN dt.lf WHEN 'merch' THEN dt.merch WHEN 'citystkr' THEN dt.citystkr ELSE 0 END), 0)
          FROM detail_trans dt JOIN trans t ON (t.id = dt.trans_id)
          WHERE dt.detail_id = did AND (asOf IS NULL OR t.post_date <= asOf));
END$$
-- still due on a bill by part ('base', 'surtax' or 'both', the two); the override columns carry approved court orders
CREATE OR REPLACE FUNCTION calcPartialDue(did INT, field VARCHAR(16)) RETURNS DECIMAL(12,2) READS SQL DATA
BEGIN
  IF field = 'surtax' THEN
    RETURN (SELECT COALESCE(d.surDueOverride, d.surDue, 0) FROM detail d WHERE d.id = did) - calcPartialPayment(did, 'surtax');
  END IF;
  IF field = 'both' THEN
    RETURN (SELECT COALESCE(d.amtDueOverride, d.amt_due, 0) + COALESCE(d.surDueOverride, d.surDue, 0) FROM detail d WHERE d.id = did) - calcPartialPayment(did, 'both');
  END IF;
  RETURN (SELECT COALESCE(d.amtDueOverride, d.amt_due, 0) FROM detail d WHERE d.id = did) - calcPartialPayment(did, 'base');
END$$
-- unpaid on a bill as of a date by part: 'base', 'surtax' or 'any' (the two): the rolled amounts,
-- the court orders dated up to then, less the payments posted up to then
CREATE OR REPLACE FUNCTION calcDelinquentBefore(did INT, asOf DATETIME, field VARCHAR(16)) RETURNS DECIMAL(12,2) READS SQL DATA
BEGIN
  DECLARE base DECIMAL(12,2);
  DECLARE sur DECIMAL(12,2);
  SET base = (SELECT COALESCE(d.amt_due, 0) FROM detail d WHERE d.id = did)
             + calcCrtField(did, asOf, 'base') - calcPartialPaymentBefore(did, asOf, 'base');
  SET sur = (SELECT COALESCE(d.surDue, 0) FROM detail d WHERE d.id = did)
            + calcCrtField(did, asOf, 'surtax') - calcPartialPaymentBefore(did, asOf, 'surtax');
  RETURN CASE field WHEN 'base' THEN base WHEN 'surtax' THEN sur ELSE base + sur END;
END$$
-- vehicles on a personal bill that carry a value (all of them with withZero)
CREATE OR REPLACE FUNCTION getCityStkrVehicles(did INT, withZero TINYINT) RETURNS INT READS SQL DATA
BEGIN
  RETURN (SELECT COUNT(*) FROM detail_prop dp JOIN persprop pp ON (pp.id = dp.persProp_id)
          WHERE dp.detail_id = did AND (withZero OR COALESCE(pp.value, 0) > 0));
END$$
-- a bill's city sticker fees (its override when set), with the court orders' changes up to asOf;
-- withPenalty adds the sticker penalty the payments carried
CREATE OR REPLACE FUNCTION getCityStkrFeesBefore(did INT, withPenalty TINYINT, asOf DATETIME) RETURNS DECIMAL(12,2) READS SQL DATA
BEGIN
  RETURN (SELECT COALESCE(d.cityStkrOverride, d.cityStkr, 0) FROM detail d WHERE d.id = did)
         + calcCrtField(did, asOf, 'citystkr')
         + IF(withPenalty, (SELECT COALESCE(SUM(dt.citystkrpen), 0) FROM detail_trans dt JOIN trans t ON (t.id = dt.trans_id)
                            WHERE dt.detail_id = did AND (asOf IS NULL OR t.post_date <= asOf)), 0);
END$$
CREATE OR REPLACE FUNCTION getCityStkrFees(did INT, withPenalty TINYINT) RETURNS DECIMAL(12,2) READS SQL DATA
BEGIN
  RETURN getCityStkrFeesBefore(did, withPenalty, NULL);
END$$
-- the delinquent summary's balance at a date: the approved court orders' tax and fee changes dated
-- before it, and the tax (base, surtax, city sticker; late fees with withLateFees) paid up to it
CREATE OR REPLACE FUNCTION calcCrtBeforeDate(did INT, asOf DATETIME) RETURNS DECIMAL(12,2) READS SQL DATA
BEGIN
  RETURN (SELECT COALESCE(SUM(COALESCE(c.amtDelta, 0) + COALESCE(c.surtaxDelta, 0) + COALESCE(c.cityStkr, 0) + COALESCE(c.laf, 0) + COALESCE(c.lfp, 0)), 0)
          FROM detail_court dc JOIN court c ON (c.id = dc.court_id)
          WHERE dc.detail_id = did AND COALESCE(c.clerkCode, 0) = 0 AND COALESCE(c.approvedDate, c.date) < asOf);
END$$
CREATE OR REPLACE FUNCTION calcBasePaymentsBefore(did INT, withLateFees TINYINT, asOf DATETIME) RETURNS DECIMAL(12,2) READS SQL DATA
BEGIN
  RETURN (SELECT COALESCE(SUM(COALESCE(dt.base, 0) + COALESCE(dt.surtax, 0) + COALESCE(dt.citystkr, 0)
                              + IF(withLateFees, COALESCE(dt.lf, 0) + COALESCE(dt.lfp, 0), 0)), 0)
          FROM detail_trans dt JOIN trans t ON (t.id = dt.trans_id)
          WHERE dt.detail_id = did AND t.post_date <= asOf);
END$$
DELIMITER ;
