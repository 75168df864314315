[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("MagicShopModel", "FK_Order_Customer", "Customer", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(CalneRio.Models.Customer), "Order", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CalneRio.Models.Order))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("MagicShopModel", "FK_OrderItem_Product", "Product", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(CalneRio.Models.Product), "OrderItem", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CalneRio.Models.OrderItem))]

namespace CalneRio.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MagicShopModel", Name="Order")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Order : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Order object.
        /// </summary>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        public static Order CreateOrder(global::System.Int32 orderId)
        {
            Order order = new Order();
            order.OrderId = orderId;
            return order;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                if (_OrderId != value)
                {
                    ReportPropertyChanging("OrderId");
                    _OrderId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OrderId");
                }
            }
        }
        private global::System.Int32 _OrderId;
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MagicShopModel", Name="OrderItem")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class OrderItem : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new OrderItem object.
        /// </summary>
        /// <param name="orderItemId">Initial value of the OrderItemId property.</param>
        public static OrderItem CreateOrderItem(global::System.Int32 orderItemId)
        {
            OrderItem orderItem = new OrderItem();
            orderItem.OrderItemId = orderItemId;
            return orderItem;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 OrderItemId
        {
            get
            {
                return _OrderItemId;
            }
            set
            {
                if (_OrderItemId != value)
                {
                    ReportPropertyChanging("OrderItemId");
                    _OrderItemId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OrderItemId");
                }
            }
        }
        private global::System.Int32 _OrderItemId;
        #endregion
    }

    #endregion
}
