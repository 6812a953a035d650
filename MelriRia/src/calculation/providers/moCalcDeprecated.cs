/*
 * Computes delinquent-tax charges (interest, clerk and collector fees, commission and penalties)
 * for real, personal property and drainage accounts, returned as realFees, ppFees and drainFees.
 * Static fields read once from app settings choose between calculation variants, and most missing
 * keys fall back to a default. The real and PP calculations share getYearDiff, getIntRate and
 * getCollFees. The drainage entry point dispatches on sqlCollector.m_DcalcType, and two of its
 * paths reuse the real calculation for interest. The class also splits a collector commission into
 * shares, computes entity assessments from a rate and value, and maps a valuation to a stepped
 * late fee.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using consts = MelriRia.consts;

namespace MelriRia.calculation.providers {
	public class moCalcDeprecated {
        private static string m_strConn =
            ConfigurationManager.ConnectionStrings["tracx"].ConnectionString;

        // now added which system we are using to calc the fees from appsettings
        private static REAL_COMMISSION_CALC_TYPE m_RcalcType = (REAL_COMMISSION_CALC_TYPE)
            Int32.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_REALFEETYPE]);

        /// <summary>
        /// A missing key gives the enum's zero value. The real-commission setting above has no such
        /// fallback, so Int32.Parse fails when that key is absent.
        /// </summary>
        private static PP_COMMISSION_CALC_TYPE m_PcalcType = (PP_COMMISSION_CALC_TYPE)(ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_PPFEETYPE) ? Int32.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_PPFEETYPE]) : 0);

        private static PP_STICKER_CALC_TYPE m_PstickercalcType = (PP_STICKER_CALC_TYPE)(ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_PPCITYSTICKERCALC) ? Int32.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_PPCITYSTICKERCALC]) : 0);

        // entities whose PP city sticker penalty uses the percentage calc:
        // reverts the 18% override and uses the 2% method with the 18% max
        private static List<int> m_pStickerPenaltyOverrideList =
            ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_PPCITYSTICKERCALCOVERRIDETOPERCENTAGE)
                ? ConfigurationManager.AppSettings[consts.APP_SETTING_PPCITYSTICKERCALCOVERRIDETOPERCENTAGE].Split(',').Select(int.Parse).ToList()
                : new List<int>();

        /// <summary>
        /// Defaults to 0, which makes the statute-compliant drainage commission 0 when the setting
        /// is missing.
        /// </summary>
        private static decimal m_DrainageCERFRate =
            ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_DRAINAGECERFRATE)
                ? Decimal.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_DRAINAGECERFRATE])
                : 0.0m;
        
        private static PENALTY_CALC_TYPE m_PenaltyCalcType =
            (PENALTY_CALC_TYPE)(ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_PENALTYFEETYPE)
                ? Int32.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_PENALTYFEETYPE])
                : 0);

        /// <summary>
        /// Lazily cached: the -1 sentinel in m_ClerkFee triggers one sqlCollector lookup, and later
        /// calls reuse the stored value.
        /// </summary>
        public static decimal annualClerkFee()
        {
            if (m_ClerkFee == -1)
            {
                m_ClerkFee = sqlCollector.annualClerkFee();
            }

            return m_ClerkFee;
        }

        /// <summary>
        /// When true, getCollFees adds another 0.10 collector fee for each delinquent year after
        /// the first.
        /// </summary>
        private static bool m_penaltyAnnualCollectorFee =
            ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_ANNUAL_COLLECTOR_FEE)
                ? bool.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_ANNUAL_COLLECTOR_FEE])
                : false;

        private static decimal m_RoundingError =
            ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_ROUNDINGADJUST)
                ? Decimal.Parse(ConfigurationManager.AppSettings[consts.APP_SETTING_ROUNDINGADJUST])
                : 0.0001M;

        private static decimal m_ClerkFee = -1m;

        /// <summary>
        /// Splits the commission into 7 shares: 2 to per2, 3 to per3 and 2 to tmf, each rounded to
        /// cents, with per3 absorbing any rounding difference. For 1.00, the parts round to 0.29,
        /// 0.43 and 0.29, which sum to 1.01, so per3 becomes 0.42.
        /// </summary>
        public static melriRia.calculations.calculations.collCommission calculateCommission(decimal collComm)
        {
            decimal shares = 7;
            decimal per3Shares = 3;
            melriRia.calculations.calculations.collCommission ret = new melriRia.calculations.calculations.collCommission()
            {
                per2 = Math.Round(collComm * (2.0M / shares), 2, MidpointRounding.AwayFromZero),
                per3 = Math.Round(collComm * (per3Shares / shares), 2, MidpointRounding.AwayFromZero),
                tmf = Math.Round(collComm * (2.0M / shares), 2, MidpointRounding.AwayFromZero)
            };
            if ((ret.per2 + ret.per3 + ret.tmf) != collComm)
            {
                ret.per3 += (collComm - (ret.per2 + ret.per3 + ret.tmf));
            }
            return ret;
        }

		/// <summary>
		/// With calcFromTaxYear false, the base is the current collection year. A calculation year
		/// more than one past the base comes out one less than the plain difference. For tax year
		/// 2020 and current year 2021, 2021 gives 1, while 2023 gives (2021-2020)+(2023-2021-1) =
		/// 2. Negative results become 0.
		/// </summary>
		private static int getYearDiff(int taxyear, int curYear, DateTime calcDate, bool calcFromTaxYear) {
			int yearDiff;
			int baseYear = calcFromTaxYear ? taxyear : curYear;
			
			if(calcDate.Year > baseYear + 1) {
				yearDiff = (baseYear - taxyear) + (calcDate.Year - baseYear - 1);
			} else {
				yearDiff = calcDate.Year - taxyear;
			}
			
			return Math.Max(0, yearDiff);
		}

		private static decimal getIntRate(
			int taxyear,
			DateTime calcDate
		) {
			// Charges 2% per calendar month, capped at 18%, plus 18% for each full year after the
			// first delinquent one. For tax year 2020 and April 2022, this is 0.08 + 0.18 = 0.26.
			// Any date within the tax year gives 0.
			decimal intRate = Math.Min((calcDate.Month * 2M) / 100, 18 / 100.0M);
			decimal intYearlyRate = Math.Max(0, calcDate.Year - taxyear - 1);
			
			intYearlyRate *= 18 / 100.0M;
			
			if(calcDate.Year <= taxyear) {
				intRate = 0;
			}
			
			return intRate + intYearlyRate;
		}

		private static void getCollFees(
			int taxyear,
			DateTime calcDate,
			out decimal clerk,
			out decimal coll
		) {
			clerk = 0;
			coll = 0;
			
			// January and February count toward the previous year, so tax year 2020 on Feb 2022
			// gives 1 delinquent year rather than 2.
			int yearsDelinquent = Math.Max(0, calcDate.Year - taxyear);
			if(calcDate.Month < 3) { //dates before march count as the year before
				yearsDelinquent = Math.Max(0, yearsDelinquent - 1);
			}
			
			if(yearsDelinquent > 0) {
                // Calls annualClerkFee, and so the database on first use, whenever the account is
                // delinquent at all. For example, 3 years give 0.15 + 2 × the annual fee.
                clerk = 15M / 100.0M + (yearsDelinquent - 1) * annualClerkFee();

				coll = 10 / 100.0M;
				if(m_penaltyAnnualCollectorFee) {
					coll += ((yearsDelinquent - 1) * 10 / 100.0M);
				}
			}
		}

		public static realFees doFeesIntCalcReal(int taxyear, decimal origTax, decimal drainage,
												 decimal pubcost,
												 DateTime calcDate) {
			int curYear = sqlCollector.currentYear();

			int yearDiff = getYearDiff(taxyear, curYear, calcDate, false);
			decimal origTax2 = origTax;
			decimal intRate=0;

			realFees ret = new realFees();

			// Returns before pubcost is assigned, so a zero tax gives a total of 0 even when a
			// publication cost was passed.
			if(origTax2 == 0) {
				ret.clerk = 0;
				ret.coll = 0;
				ret.interest = 0;
				ret.commission = 0;
				ret.totalFees = 0;
				ret.total = 0;
				return ret;
			}

			decimal clerk=0, coll=0;
			decimal commission=0, interest=0;
			getCollFees(taxyear, calcDate, out clerk, out coll);

			intRate = getIntRate(taxyear, calcDate);

			// Interest is charged on the principal only. Clerk and collector fees are not in its
			// base.
			interest = Math.Round((origTax2) * (intRate + 0), 2, MidpointRounding.AwayFromZero);

			//if we are full year delinquent(TY+1), charge clerk and cc on the whole amount (principle + interest)
			if(yearDiff <= 0) {
				commission = 0;
			} else {
				switch(m_RcalcType) {
				case REAL_COMMISSION_CALC_TYPE.EXCLUDE_FEES:
					commission = Math.Round((origTax2 + interest) * (7 / 100.0M), 2, MidpointRounding.AwayFromZero);
					break;
				case REAL_COMMISSION_CALC_TYPE.INCLUDE_FEES:
						commission = Math.Round(((clerk+coll+origTax2+interest)*(7/100M)), 2, MidpointRounding.AwayFromZero);
						break;
					default:
						break;
				}
			}
			

			ret.clerk = clerk;
			ret.coll = coll;
			ret.interest = interest;

			ret.commission = commission;
            ret.pubcost = pubcost;
			ret.totalFees = ret.clerk + ret.coll + interest + commission + pubcost; //includes the publication cost

			// receiptFeesInterest is totalFees without the publication cost.
			ret.receiptFeesInterest = ret.totalFees - pubcost;

			ret.total = Math.Round(origTax2 + ret.totalFees, 2, MidpointRounding.AwayFromZero);

			return ret;
		}

		//fees are a percentage of the tax, delinquency penalty is flatfee per bike etc. as per the statute.
		public static ppFees doFeesIntCalcPP(int taxyear, int entitycode, decimal origTax, decimal latePen,
											 decimal vehFee, decimal merch, 
												DateTime calcDate, int vehicles) {
			int curYear = sqlCollector.currentYear();
			decimal intRate;
			decimal clerk=0, coll=0;
			decimal commission, interest;
			int yearDiff;
            decimal converted2016;

			ppFees ret = new ppFees();            
            
            yearDiff = getYearDiff(taxyear, curYear, calcDate, false);

			ret.lf = latePen;

            //tax sale converted pp
            //if its a personal property penalty that is not evenly divisible by 10
			if(latePen % 10 == 3) { //this will be the 3 dollar personal property penalty converted from 185.
 				ret.lf = ret.lf - 3;
                latePen = latePen - 3;
                converted2016 = 3;
			} else {
                converted2016 = 0;
            }
			ret.vehLateFee = vehFee;
			ret.vehCount = vehicles;
            ret.merch = merch;

			decimal origTax2 = origTax;				

			// With no tax and no vehicle fee, only merch is owed, and the late penalty is dropped
			// too.
			if(origTax2 == 0 && vehFee == 0) {
				ret.interest = 0;
				ret.commission = 0;
				ret.clerk = 0;
				ret.coll = 0;
				ret.lf = 0;
				ret.totalFees = 0;
				ret.total = ret.merch;
                return ret;
			}

			//if we are in the current year we owe no fees
			if(yearDiff == 0) {
				ret.interest = 0;
				ret.commission = 0;
				ret.clerk = 0;
				ret.coll = 0;
				ret.lf = latePen + converted2016;
				ret.vehLateFee = vehFee;
				ret.totalFees = ret.lf + ret.vehLateFee;
				ret.total = origTax2 + ret.totalFees + ret.merch;
				return ret;
			}

			switch(m_PstickercalcType) {
				case PP_STICKER_CALC_TYPE.PP_STICKER_PENALTY_BIKE: //case that we will need to use to do it for PP
					if((calcDate.Year - taxyear) == 0) {
						ret.vehLateFee += 0; //no fee charge in the tax year
					} else if ((calcDate.Year - taxyear)==1) {
						// One dollar per vehicle per month in the year after the tax year. For
						// example, 3 vehicles in May give 15. Later years give a flat 12 per
						// vehicle.
						ret.vehLateFee += (vehicles) * calcDate.Month;
					} else {
						ret.vehLateFee += ((vehicles) * 12);
					}
					//listed entities override the flat fee to 2% per month with an 18% max
					if(m_pStickerPenaltyOverrideList.Contains(entitycode)) {
						decimal finalRate = 0.00M;
						ret.vehLateFee = vehFee;
						if((calcDate.Year >taxyear)) {
							finalRate += Math.Min(0.18M, (2M/100.0M) * calcDate.Month);
						}
						if(calcDate.Year-taxyear > 1) {
							finalRate += (18M / 100.0M) * (calcDate.Year - taxyear - 1);
						}
						ret.vehLateFee += vehFee * (finalRate);
					}
					break;
				case PP_STICKER_CALC_TYPE.PP_STICKER_FLAT_FEES: //after march 1 $2.50 per vehicle regardless of year.
					// Applies from March on, whatever the year. For example, 4 vehicles add 10.00.
					if(calcDate.Month > 2) {
						ret.vehLateFee += Math.Round((vehicles) * 2.5M, 2, MidpointRounding.AwayFromZero);

					}
					break;

				default: break;
			}
			
		
			//if taxYearPassed, start interest at 2%, then add another 18% while the prior tax year is delinquent.
				intRate = getIntRate(taxyear, calcDate);
				
			// Clerk and collector fees are only charged under INCLUDE_FEES and otherwise stay 0.
			if(m_PcalcType == PP_COMMISSION_CALC_TYPE.INCLUDE_FEES) {
				getCollFees(taxyear, calcDate, out clerk, out coll);
			}
			ret.clerk = clerk;
			ret.coll = coll;
			
			interest = Math.Round((origTax2 + latePen) * (intRate), 2, MidpointRounding.AwayFromZero);

			commission = Math.Round((origTax2 + interest + latePen + converted2016) * (7 / 100.0M),
										2, MidpointRounding.AwayFromZero);

			// This variant charges the commission on tax alone and then bases interest on tax,
			// penalty and that commission, reversing the order used above.
			if(m_PenaltyCalcType == PENALTY_CALC_TYPE.PENALTY_DORMERIO) {
				commission = commission = Math.Round((origTax2) * (7 / 100.0M), 2, MidpointRounding.AwayFromZero);
				interest = Math.Round((origTax2 + latePen + commission) * (intRate), 2, MidpointRounding.AwayFromZero);
			}

			ret.interest = interest;
			ret.commission = commission;
			ret.lf = latePen + converted2016;
			
			ret.totalFees = ret.lf + ret.vehLateFee + interest + commission + clerk + coll;
			// Excludes the late penalty and the vehicle fee.
			ret.receiptFeesInterest = ret.totalFees - ret.lf - ret.vehLateFee;

			ret.total = Math.Round(origTax2 + ret.totalFees + ret.merch, 2, MidpointRounding.AwayFromZero);

            return ret;
		}

		//drainage
		public static drainFees doFeesIntCalcDrainageDormerio(
			int taxyear,
			decimal origTax,
			DateTime calcDate
		) {
			drainFees ret = new drainFees();
			// Charges 1% per month counted from the start of the year after the tax year. For tax
			// year 2020, March 2022 gives 12 + 3 = 15%, March 2021 gives 3%, and any date in 2020
			// gives 0.
			int year = calcDate.Year - taxyear - 1;
			int month = calcDate.Month;

			if(year < 0) {
				year = 0;
				month = 0;
			}

			ret.interest = Math.Round(1m / 100.0M * (year * 12 + month) * origTax, 2, MidpointRounding.AwayFromZero);
			ret.commission = 0;

			ret.totalFees = ret.interest + ret.commission;
			ret.total = origTax + ret.totalFees;
			return ret;
		}

		public static drainFees doFeesIntCalcDrainageButler(
			int taxyear,
			decimal origTax,
			DateTime calcDate
		) {
			// Only the interest of the real calculation is kept, so a zero tax gives zero here as
			// well.
			realFees rf = doFeesIntCalcReal(taxyear, origTax, 0, 0, calcDate);
			drainFees ret = new drainFees();			

			ret.clerk = 0;
			ret.coll = 0;

			ret.interest = rf.interest;
			ret.commission = 0;

			ret.totalFees = ret.clerk + ret.coll + ret.commission + ret.interest;
			ret.total = ret.totalFees + origTax;
			return ret;
		}

		public static drainFees doFeesIntCalcDrainageCompliant(
			int taxyear,
			decimal origTax,
			DateTime calcDate
		) {
			drainFees ret = new drainFees();

			// The monthly count comes from moCalc2018.getMonthsDelinquent. The commission is then
			// (tax + interest) × the configured rate.
			decimal monthlyRate = 1m / 100 * moCalc2018.getMonthsDelinquent(taxyear, calcDate);

			ret.clerk = 0;
			ret.coll = 0;

			ret.interest = Math.Round(origTax * monthlyRate, 2, MidpointRounding.AwayFromZero);
			ret.commission = Math.Round((origTax+ret.interest) * m_DrainageCERFRate, 2, MidpointRounding.AwayFromZero);

			ret.totalFees = ret.clerk + ret.coll + ret.commission + ret.interest;
			ret.total = ret.totalFees + origTax;
			return ret;
		}

		public static drainFees doFeesIntCalcDrainage(int taxyear, decimal origTax, DateTime calcDate) {
			if(sqlCollector.m_DcalcType == DRAINAGE_CALC_TYPE.DRAINAGE_STATUTECOMPLIANT)
				return doFeesIntCalcDrainageCompliant(taxyear, origTax, calcDate);
			else if(sqlCollector.m_DcalcType == DRAINAGE_CALC_TYPE.DRAINAGE_BUTLER)
				return doFeesIntCalcDrainageButler(taxyear, origTax, calcDate);
			
			// The default path takes clerk, collector and interest from the real calculation.
			realFees rf = doFeesIntCalcReal(taxyear, origTax, 0, 0, calcDate);
			drainFees ret = new drainFees();

			ret.clerk = rf.clerk;
			ret.coll = rf.coll;

			ret.interest = rf.interest;

			// A 2% commission applies only when the real calculation charged one. For example, tax
			// 100 with interest 26 gives 2.52, plus clerk and collector fees in the base under
			// INCLUDE_FEES.
			if(rf.commission > 0) {
				decimal rateCalc = 0;
				if(m_RcalcType == REAL_COMMISSION_CALC_TYPE.INCLUDE_FEES) {
					rateCalc = ret.clerk + ret.coll;
				}
				ret.commission = Math.Round((origTax + ret.interest + rateCalc) * (2 / 100.0M), 2, MidpointRounding.AwayFromZero);
			}

			ret.totalFees = ret.clerk + ret.coll + ret.commission + ret.interest;
			ret.total = ret.totalFees + origTax;
			return ret;
		}

		//takes an entitycode and a value and calulates the assessment for a given tax year
		public static decimal calcEntity(int taxyear, Int64 val, entity e) {
			//the rounding adjustment only applies to tax years up to the threshold
            decimal roundingError = m_RoundingError;
			int threshold = 2016;
			if(taxyear > threshold) {
				roundingError = 0M;
			}

			try {
				if(val == 0)
					return 0;
				// The current year uses e.curRate. Other years use the first matching entry in
				// e.years.
				if(taxyear == e.curYear) {
					return Math.Round(e.curRate * (((decimal) val) / 100) + (val > 0 ? roundingError : -roundingError),
									  2, MidpointRounding.AwayFromZero);
				} else {

					foreach(entityYear ey in e.years) {
						if(taxyear == ey.year) {
							return Math.Round(ey.rate * (((decimal) val) / 100) + (val > 0 ? roundingError : -roundingError), 
												2, MidpointRounding.AwayFromZero);
						}
					}
				}

				return -1; //we didn't find anything!
			} catch(Exception ex) {
				return -1; //generic error
			}
		}

        /// <summary>
        /// Charges 10 per started 1000 of valuation, capped at 100. For example, 1000 gives 10,
        /// 1001 gives 20, 2500 gives 30, anything over 9000 gives 100, and zero or a negative value
        /// gives 0.
        /// </summary>
        public static int LateFeeForValuation(int valuation, int taxyear)
		{
			int lateFee = 0;

			if (0 >= valuation)
			{
				lateFee = 0; }
			else if (valuation <= 1000) {
				lateFee = 10;
			} else if (valuation <= 2000) {
				lateFee = 20;
			} else if (valuation <= 3000) {
				lateFee = 30;
			} else if (valuation <= 4000) {
				lateFee = 40;
			} else if (valuation <= 5000) {
				lateFee = 50;
			} else if (valuation <= 6000) {
				lateFee = 60;
			} else if (valuation <= 7000) {
				lateFee = 70;
			} else if (valuation <= 8000) {
				lateFee = 80;
			} else if (valuation <= 9000) {
				lateFee = 90;
			} else {
				lateFee = 100;
			}

			return lateFee;
		}
	}
}
