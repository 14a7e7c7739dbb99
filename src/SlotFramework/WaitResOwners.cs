/*
 * Holds a list of WaitResInfo entries, each pairing an owner with a timeout.
 */
using UnityEngine;
using System.Collections.Generic;

namespace SlotFramework
{
    public class WaitResOwners
    {
        public List<WaitResInfo> owners;
    }
}
