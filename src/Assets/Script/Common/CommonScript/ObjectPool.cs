/*
 * Pools items made by a creator delegate in a first-in first-out queue. Init sets the creator and
 * growth target and may grow at once. Allocate creates a batch of 8 when the queue is empty, Free
 * returns an item, and Update can grow the pool over several calls.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ListenerPool<T>
{
    public delegate T Create();
    Create m_Create = null;
    Queue<T> m_Pool = null;

    const int InitGrowCount = 8;

    int m_GrowCount = 0;
    int m_GrowIndex = 0;

    public T Allocate()
    {
        if (m_Pool.Count <= 0)
        {
            Grow(InitGrowCount);
        }

        return m_Pool.Dequeue();
    }

    public void Free(T Item)
    {
        m_Pool.Enqueue(Item);
    }

    /// <summary>
    /// Must run before Allocate or Free, since it creates the queue.
    /// </summary>
    public void Init(int GrowCount, Create Creator, bool DelayGrow = false)
    {
        m_Pool = new Queue<T>();
        m_GrowCount = GrowCount;
        m_Create = Creator;

        if (DelayGrow == false)
        {
            Grow(GrowCount);
        }
    }

    /// <summary>
    /// Each call adds min(8, GrowCount) items until at least GrowCount have been added, e.g.
    /// GrowCount 20 gives 8, 8 and 8 over three calls, 24 in total.
    /// </summary>
    public void Update()
    {
        if (m_GrowIndex < m_GrowCount)
        {
            int Count = InitGrowCount;
            if (Count > m_GrowCount)
            {
                Count = m_GrowCount;
            }

            Grow(Count);
            m_GrowIndex += Count;
        }
    }

    void Grow(int GrowCount) 
    {
        if (m_Create != null)
        {
            for (int i = 0; i < GrowCount; ++i)
            {
                T obj = m_Create();
                m_Pool.Enqueue(obj);
            }

        }

    }
}
