/*
 * Adds a Clear extension that empties a ConcurrentQueue by dequeuing items until TryDequeue finds
 * nothing left.
 */
using System.Collections.Concurrent;

/// <summary>
/// 并发集合的扩展类
/// </summary>
internal static class ConcurrentQueueExtensions
{
    /// <summary>
    /// 清空ConcurrentQueue中的数据
    /// </summary>
    public static void Clear<T>(this ConcurrentQueue<T> queue)
    {
        T item;
        while (queue.TryDequeue(out item))
        {
        }
    }
}
