/*
 * Tests an Entity Framework model. One test writes two exams through one context and reads them
 * back through a new one. The others build entities in memory only: a refused null, the navigation
 * collections, and the two payment subclasses.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using CalneRio.Models;
using Dorbevel.ProCSharp.EntityFramework;
using Dorbevel.ProCSharp.SqlServer;
using Xunit;

public class EntityModelTests
{
    [Fact]
    public void ExamsAddedAndSavedAreReadBackFromANewContext()
    {
        using (var context = new ProCSharpEntities())
        {
            // The script is read from the test's output folder and run as a raw store command
            // before the two exams are added and saved.
            context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Exams.sql")));
            context.AddToExams(Exam.CreateExam(1, "70-536", "Foundation"));
            context.AddToExams(Exam.CreateExam(2, "70-505", "Windows Forms"));
            context.SaveChanges();
        }
        // A second context holds no tracked objects from the first, so the exams it returns are
        // the rows read back from the database.
        using (var context = new ProCSharpEntities())
        {
            // Ordering by Id puts Id 1 first and Id 2 second, which is the order that both
            // assertions below rely on.
            var exams = context.Exams.OrderBy(e => e.Id).ToList();
            Assert.Equal(new[] { "70-536", "70-505" }, exams.Select(e => e.Number));
            Assert.Equal("Windows Forms", exams[1].Info);
        }
    }

    [Fact]
    public void NullIsRefusedWhereTheModelSaysNotNullable()
    {
        var exam = Exam.CreateExam(1, "70-536", "Foundation");
        // The setter throws ConstraintException for null, and the next line checks that the
        // earlier value is left in place.
        Assert.Throws<ConstraintException>(() => exam.Number = null);
        Assert.Equal("70-536", exam.Number);
    }

    [Fact]
    public void CustomersTakeOrdersAndProductsTakeOrderItems()
    {
        var customer = Customer.CreateCustomer(1, "Merlin");
        customer.Orders.Add(Order.CreateOrder(1));
        customer.Orders.Add(Order.CreateOrder(2));
        var product = Product.CreateProduct(1, "Wand", 12.5m);
        product.OrderItems.Add(OrderItem.CreateOrderItem(1));
        Assert.Equal(2, customer.Orders.Count);
        Assert.Single(product.OrderItems);
    }

    [Fact]
    public void PaymentsOfBothKindsAreCreated()
    {
        Payment cash = CashPayment.CreateCashPayment(1, 20m, "Ann");
        Payment card = CreditCardPayment.CreateCreditCardPayment(2, 45.5m, "Bob");
        // Both payments are typed as Payment, so Id, Amount and Name are read through the base
        // type's members.
        Assert.Equal(new object[] { 1, 20m, "Ann" }, new object[] { cash.Id, cash.Amount, cash.Name });
        Assert.Equal(new object[] { 2, 45.5m, "Bob" }, new object[] { card.Id, card.Amount, card.Name });
    }
}
