/*
 * Declares a doubly linked node holding an untyped value and neighbor links.
 */
using UnityEngine;

public class CircularList
{
    public class Node
    {
        public object value;
        public Node preiv = null;
        public Node next = null;
    }

}
