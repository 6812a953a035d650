/*
 * Declares property-only interfaces for court entry. They cover the base property or vehicle
 * fields, vendor match data, court value changes, order headers, and personal property and real
 * estate order amounts. None of them inherits from another, so a class that needs several of them
 * implements each one.
 */
namespace MelriRia.cops2.interfaces
{
    /// <summary>
    /// Property description shared by court entries. The value is a whole number, while the order
    /// fee amounts in ICourtOrderPersProp are decimal.
    /// </summary>
    public interface IPersPropBase
    {
        int vehTypeId { get; set; }
        int year { get; set; }
        string make { get; set; }
        string model { get; set; }
        string descr { get; set; }
        string vin { get; set; }
        int value { get; set; }
        string code { get; set; }
        bool hasLateFee { get; set; }
    }
    public interface IPersPropVendor
    {
        int foreignId { get; set; } // the ID of matched list item in incoming packet; required to function as expected
        string propMatchString { get; set; }
        string propExtendedMatchString { get; set; }
    }
    public interface IPersPropCourt
    {
        int propId { get; set; } // id from view results; cannot be overriden
        int sumCourtValue { get; set; }
        int valueChange { get; set; }
    }
    public interface ICourtOrderBase
    {
        string docId { get; set; }
        System.DateTime date { get; set; }
        string reason { get; set; }
        int enteredBy { get; set; }
    }
    public interface ICourtOrderPersProp
    {
        int value { get; set; }
        decimal laf { get; set; }
        decimal lfp { get; set; }
        decimal cityStkr { get; set; }
        decimal merch { get; set; }
    }
    public interface ICourtOrderReal
    {
        int resValue { get; set; }
        int agValue { get; set; }
        int comValue { get; set; }
    }
}
