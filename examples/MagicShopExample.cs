/*
 * Builds a customer with one order and a product with one order item in memory, then prints each
 * name with the count of its collection.
 */
using System;
using CalneRio.Models;

namespace Examples
{
    static class MagicShopExample
    {
        public static void Run()
        {
            var customer = Customer.CreateCustomer(1, "Merlin");
            customer.Orders.Add(Order.CreateOrder(1));
            var product = Product.CreateProduct(1, "Wand", 12.5m);
            product.OrderItems.Add(OrderItem.CreateOrderItem(1));
            Console.WriteLine("{0} has {1} order(s); {2} is in {3} order item(s)",
                customer.Name, customer.Orders.Count, product.Name, product.OrderItems.Count);
        }
    }
}
