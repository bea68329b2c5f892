/*
 * Result wrapper: durum marks success; deger holds payload or error message.
 */
using System;

namespace melraNex
{
    public class cs_metodDonen
    {
        public bool durum { get; set; }
        public Object deger { get; set; }
    }
}
