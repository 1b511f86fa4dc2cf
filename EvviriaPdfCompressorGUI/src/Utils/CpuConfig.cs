/*
 * Holds a per-CPU list of pairs, each a range operator and a job priority, and converts that list
 * to and from a byte array of 32-bit integers. The array holds a count, then, for each entry, its
 * operator and a CPU percentage. Inside the object, priorities run from 1 (highest) to 10
 * (lowest), so Serialize and the constructor's Deserialize map between priorities and percentages.
 * Indexes beyond the list read as Unrestricted with priority 5, and setting one fills the gap with
 * entries holding those defaults.
 */
using System;
using System.Collections.Generic;

namespace Evviria.PdfCompressor.GUI.Utils
{
    public class CpuConfig
    {
        public CpuConfig() : this(null) { }

        List<CpuConfigEntry> _entries = new List<CpuConfigEntry>();

        public CpuConfig(byte[] data)
        {
            Deserialize(data);
        }

        public CpuConfigRangeOperator GetOperator(int cpuIndex)
        {
            if (cpuIndex >= _entries.Count)
                return CpuConfigRangeOperator.Unrestricted;
            return _entries[cpuIndex].Op;
        }

        public void SetOperator(int cpuIndex, CpuConfigRangeOperator op)
        {
            CheckEnlargeList(cpuIndex);
            _entries[cpuIndex].Op = op;
        }

        public int GetPriorityValue(int cpuIndex)
        {
            if (cpuIndex >= _entries.Count)
                return 5;
            return _entries[cpuIndex].Prio;
        }

        public void SetPriorityValue(int cpuIndex, int prio)
        {
            if (prio < 1 || prio > 10)
                throw new ArgumentOutOfRangeException("The job priority is a value in the range of 1 (highest) to 10 (lowest)");
            CheckEnlargeList(cpuIndex);
            _entries[cpuIndex].Prio = prio;
        }

        void CheckEnlargeList(int cpuIndex)
        {
            // Pads the list with default entries up to cpuIndex, so setting index 3 on an empty
            // list creates four entries and the first three stay Unrestricted.
            while (cpuIndex >= _entries.Count)
                _entries.Add(new CpuConfigEntry());
        }

        void Deserialize(byte[] data)
        {
            _entries.Clear();

            if (data == null || data.Length == 0)
                return;

            if (data.Length % 4 != 0 || data.Length < 4)
                throw new ArgumentException("Invalid format of the cpuConfig data. Must be an array of 32-bit integers, the first number denoting the count of entries.");

            int offset = 0;

            uint rangeCount =  BitConverter.ToUInt32(data, offset);
            offset += 4;

            // Example: a count of 2 needs 2 * 8 + 4 = 20 bytes.
            if (data.Length != rangeCount * 8 + 4)
                throw new ArgumentException("Invalid format of the cpuConfig data. The data length does not match the count of entries (each entry consists of two 32-bit integers)");

            for (int i = 0; i < rangeCount; i++)
            {
                _entries.Add(new CpuConfigEntry());
                uint op = BitConverter.ToUInt32(data, offset);
                offset += 4;
                uint prio = BitConverter.ToUInt32(data, offset);
                offset += 4;
                // The clamp keeps the mapped priority at 1 or above: 100 maps to 11 - 10 = 1,
                // while 200 unclamped would give -9.
                prio = Math.Min(100, prio);
                // An unknown operator value leaves the entry at its defaults, and an Unrestricted
                // entry keeps priority 5 whatever percentage was stored.
                if(Enum.IsDefined(typeof(CpuConfigRangeOperator), op))
                {
                    _entries[i].Op = (CpuConfigRangeOperator)op;
                    // The percentage maps back as 11 - p/10 with integer division, capped at 10:
                    // 50 gives 6, 100 gives 1, and 0 gives 10.
                    if (_entries[i].Op != CpuConfigRangeOperator.Unrestricted)
                        _entries[i].Prio = Math.Min(10, 11 - (int)(prio / 10));
                }
            }

        }

        public byte[] Serialize()
        {
            byte[] result = new byte[_entries.Count * 8 + 4];
            int offset = 0;
            Array.Copy(BitConverter.GetBytes(_entries.Count), 0, result, offset, 4);
            offset += 4;
            foreach (var entry in _entries)
            {
                Array.Copy(BitConverter.GetBytes((UInt32)entry.Op), 0, result, offset, 4);
                offset += 4;
                if (entry.Op == CpuConfigRangeOperator.Unrestricted)
                {
                    for (int i = 0; i < 4; i++)
                        result[offset++] = 255;
                }
                else
                {
                    // priority loses too much precision when we map the priority to a percentage, hence the magic number of 110
                    UInt32 cpuPercentage = (UInt32)(110 - entry.Prio * 10);
                    // Priority 1 is written as 100, 6 as 50 and 10 as 10; Deserialize turns each
                    // of these back into the same priority.
                    Array.Copy(BitConverter.GetBytes((UInt32)cpuPercentage), 0, result, offset, 4);
                    offset += 4;
                }
            }

            return result;
        }

        class CpuConfigEntry
        {
            public CpuConfigRangeOperator Op { get; set; }
            public int Prio { get; set; }
            public CpuConfigEntry()
            {
                Op = CpuConfigRangeOperator.Unrestricted;
                Prio = 5;
            }
        }
    }
}
