/*
 * Argument types for the table proxies' queries: named parameters for a whereStr, field and value
 * pairs, sort orders keyed by a field enum T, and the aggregate kinds that Math takes.
 */
using System.Collections.Generic;

namespace ObdaTix.ORM
{
    /// <summary>
    /// 条件参数：whereStr 中的 [$Name$] 由同名参数取值
    /// </summary>
    public class DataParameter
    {
        public DataParameter() { }
        public DataParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// 字段 = 值
    /// </summary>
    public class KeyValue<T>
    {
        public KeyValue() { }
        /// <summary>
        /// T is a field enum such as SRWordbookEntity.FiledType. A collection of these pairs works
        /// as a filter in which every pair must match, and also as the SET list of Update.
        /// </summary>
        public KeyValue(T field, object value)
        {
            Field = field;
            Value = value;
        }
        public T Field { get; set; }
        public object Value { get; set; }
    }

    public class KeyValueCollection<T> : List<KeyValue<T>>
    {
    }

    /// <summary>
    /// Descending sorts high to low, as in the tests' Ordernumber order c, b, a.
    /// </summary>
    public enum OrderType
    {
        Ascending = 0,
        Descending = 1,
    }

    /// <summary>
    /// 排序字段
    /// </summary>
    public class Order<T>
    {
        public Order() { }
        public Order(T field, OrderType orderType)
        {
            Field = field;
            OrderType = orderType;
        }
        public T Field { get; set; }
        public OrderType OrderType { get; set; }
    }

    public class OrderCollection<T> : List<Order<T>>
    {
    }

    /// <summary>
    /// 数学运算（SQL 聚合函数）
    /// </summary>
    public enum FunType
    {
        Count = 0,
        Sum = 1,
        Max = 2,
        Min = 3,
        Avg = 4,
    }
}
