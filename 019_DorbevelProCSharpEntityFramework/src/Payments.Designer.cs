namespace Dorbevel.ProCSharp.EntityFramework
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PaymentsModel", Name="CashPayment")]
    [global::System.Serializable()]
    public class CashPayment : Payment
    {
        /// <summary>
        /// Create a new CashPayment object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="amount">Initial value of Amount.</param>
        /// <param name="name">Initial value of Name.</param>
        public static CashPayment CreateCashPayment(int id, decimal amount, string name)
        {
            CashPayment cashPayment = new CashPayment();
            cashPayment.Id = id;
            cashPayment.Amount = amount;
            cashPayment.Name = name;
            return cashPayment;
        }
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PaymentsModel", Name="CreditCardPayment")]
    [global::System.Serializable()]
    public class CreditCardPayment : Payment
    {
        /// <summary>
        /// Create a new CreditCardPayment object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="amount">Initial value of Amount.</param>
        /// <param name="name">Initial value of Name.</param>
        public static CreditCardPayment CreateCreditCardPayment(int id, decimal amount, string name)
        {
            CreditCardPayment creditCardPayment = new CreditCardPayment();
            creditCardPayment.Id = id;
            creditCardPayment.Amount = amount;
            creditCardPayment.Name = name;
            return creditCardPayment;
        }
    }

    #endregion
    
}
