/*
 * Creates one cash and one credit card payment, holds both as Payment, and prints each one's
 * runtime type name, id, name and amount.
 */
using System;
using Dorbevel.ProCSharp.EntityFramework;

namespace Examples
{
    static class PaymentsExample
    {
        public static void Run()
        {
            Payment[] payments = { CashPayment.CreateCashPayment(1, 20m, "Ann"), CreditCardPayment.CreateCreditCardPayment(2, 45.5m, "Bob") };
            foreach (var payment in payments)
                Console.WriteLine("{0} {1}: {2} {3}", payment.GetType().Name, payment.Id, payment.Name, payment.Amount);
        }
    }
}
