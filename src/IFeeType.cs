namespace Welririx.CDR.BusinessLicense
{
  using System;
  using Welririx.Core;
  using Welririx.Core.Business;

  /// <summary><c>FeeType</c> component.</summary>
  public interface IFeeType : IFeeTypeBase
  {
    /// <summary>Account Prefix</summary>
    string AccountPrefix { get; }
    /// <summary>Auto Pay Fee</summary>
    bool AutoPayFee { get; }
    /// <summary>Calculation Order</summary>
    short CalculationOrder { get; }
    /// <summary>Destination Budget Number</summary>
    IBudgetNumber DestinationBudgetNumber { get; }
    /// <summary>Dynamic PORTAL Description</summary>
    string DynamicPORTALDescription { get; }
    /// <summary>Fee Class</summary>
    ApplicationFeeType FeeClass { get; }
    /// <summary>Fee Code</summary>
    string FeeCode { get; }
    /// <summary>Fee Description</summary>
    string FeeDescription { get; set; }
    /// <summary>Fee Group</summary>
    Welririx.CDR.IFeeGroup FeeGroup { get; }
    /// <summary>Initial Deposit Fee Library Type</summary>
    Welririx.CDR.IFeeType InitialDepositFeeLibraryType { get; }
    /// <summary>Is Refundable</summary>
    bool IsRefundable { get; }
    /// <summary>Is Surcharge</summary>
    bool IsSurcharge { get; }
    /// <summary>Is Waivable</summary>
    bool IsWaivable { get; }
    /// <summary>Minimum Balance</summary>
    Decimal MinimumBalance { get; }
    /// <summary>Minimum Balance Formula</summary>
    IEventHandler MinimumBalanceFormula { get; }
    /// <summary>Payment Order</summary>
    short PaymentOrder { get; }
    /// <summary>Quantity Calculation Type</summary>
    CDRFeeQuantityCalcType QuantityCalculationType { get; }
    /// <summary>Quantity Formula</summary>
    IEventHandler QuantityFormula { get; }
    /// <summary>Source Budget Number</summary>
    IBudgetNumber SourceBudgetNumber { get; }
    /// <summary>Used For</summary>
    FeeTypeUsedFor UsedFor { get; }
    /// <summary>Value</summary>
    double Value { get; }
    /// <summary>Value Calculation Type</summary>
    CDRFeeValueCalcType ValueCalculationType { get; }
    /// <summary>Value Formula</summary>
    IEventHandler ValueFormula { get; }
  }
}
