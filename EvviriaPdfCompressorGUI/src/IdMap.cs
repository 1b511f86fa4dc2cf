using Microsoft.Win32;
using System;
using System.Text;
using System.Threading;

namespace Evviria.PdfCompressor.GUI
{
    /// <summary>
    /// Holds the job queue order from the registry. Slot 0 is the entry count, and slots 1..count
    /// hold job ids in queue order. An editable instance holds a machine-wide mutex and the
    /// registry lock shared with the service (see RegistryLock) until it is disposed, so the
    /// caller's own key accesses in between are covered too.
    /// </summary>
    internal class IdMap : IDisposable
    {
        /// <summary>
        /// The Global\ prefix makes the mutex visible across all sessions, so every process on the
        /// machine serializes its edits through it.
        /// </summary>
        private const string IDMAP_MUTEX_NAME = @"Global\PDFC_IDMAP_EDIT_MUTEX";
        private const string IDMAP_REG_NAME = "IdMap";

        // Each slot is an integer.
        // Data is stored in native platform endianness.

        private bool m_readonly;
        private Mutex m_mutex;
        private IDisposable m_lock;
        private int[] m_map;

        private bool Load()
        {
            // Starts empty so that a missing, non-binary or misaligned value reads as an empty
            // queue rather than failing.
            m_map = new int[1] { 0 };
            // Returns false only when the key itself is missing. A missing or unreadable value
            // still counts as a successful load.
            using (RegistryLock.Hold())
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(JobProperties.REG_NAME_KEY, false))
            {
                if (key == null)
                    return false;
            
                try
                {
                    if (key.GetValueKind(IDMAP_REG_NAME) == RegistryValueKind.Binary)
                    {
                        byte[] data = key.GetValue(IDMAP_REG_NAME, null) as byte[];
                        // Lengths that are not a multiple of 4 are ignored, which leaves the empty
                        // map. For example, 12 bytes become 3 ints: a count of 2 followed by two
                        // ids.
                        if (data != null && (data.Length % 4) == 0)
                        {
                            m_map = new int[data.Length / 4];
                            for (int i = 0; i < m_map.Length; ++i)
                                m_map[i] = BitConverter.ToInt32(data, i * 4);
                        }
                    }
                }
                catch (Exception) { }
            }
            return true;
        }

        private bool Save()
        {
            // Each int becomes 4 bytes in BitConverter order, which matches how Load reads them
            // back.
            using (RegistryLock.Hold())
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(JobProperties.REG_NAME_KEY, true))
            {
                if (key == null)
                    return false;
                byte[] data = new byte[m_map.Length * 4];
                for (int i = 0; i < m_map.Length; ++i)
                    Array.Copy(BitConverter.GetBytes(m_map[i]), 0, data, i * 4, 4);
                try
                {
                    key.SetValue(IDMAP_REG_NAME, data, RegistryValueKind.Binary);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Read-only instances take no mutex, so they may see a list that another process is
        /// editing.
        /// </summary>
        public IdMap(bool readOnly)
        {
            m_readonly = readOnly;
            if (!readOnly)
            {
                m_mutex = new Mutex(false, IDMAP_MUTEX_NAME);
                try
                {
                    // Waits up to 5 minutes (300000 ms) for the other editor to finish before
                    // giving up.
                    if (!m_mutex.WaitOne(5 * 60 * 1000))
                        throw new Exception("Failed to take over the synchronization object (timeout).");
                }
                catch (AbandonedMutexException)
                {
                    m_mutex.ReleaseMutex();
                    throw new Exception("Failed to take over the synchronization object (abandoned).");
                }
                catch (Exception ex)
                {
                    throw new Exception("Failed to take over the synchronization object (" + ex.Message + ").");
                }

                // On Unix the named mutex is seen by this process only; the registry lock is
                // seen by the service too.
                m_lock = RegistryLock.Hold();
            }

            // The load runs after the mutex is taken, so an editor always starts from the latest
            // saved list.
            if (!Load())
            {
                if (m_lock != null)
                    m_lock.Dispose();
                throw new Exception("Failed to load job list IdMap from Registry.");
            }
        }

        /// <summary>
        /// Releases the mutex only for editable instances. It must run on the thread that acquired
        /// the mutex.
        /// </summary>
        public void Dispose()
        {
            if (m_lock != null)
                m_lock.Dispose();
            if (m_mutex != null)
                m_mutex.ReleaseMutex();
        }

        public int Count
        {
            get { return m_map == null ? 0 : m_map[0]; }
        }

        /// <summary>
        /// The index is 0-based over the queue and is offset by one to skip the count slot.
        /// </summary>
        public int this[int index]
        {
            get
            {
                if (index >= Count)
                    throw new Exception("Index out of bounds for IdMap.");
                return m_map[index + 1];
            }
        }

        /// <summary>
        /// Removing an id that is not present leaves the map unchanged and does not save.
        /// </summary>
        public void DeleteEntry(int id)
        {
            if (m_readonly)
                throw new Exception("Invalid operation. IdMap was loaded for read only.");

            int count = Count;
            bool changed = false;
            for (int i = 0; i < count; ++i)
            {
                if (changed)
                {
                    m_map[i] = m_map[i + 1];
                    continue;
                }
                if (m_map[i + 1] == id)
                {
                    changed = true;
                }
            }
            if (changed)
            {
                m_map[0]--;
                if (!Save())
                    throw new Exception("Failed to save IdMap in Registry.");
            }
        }

        /// <summary>
        /// The position is clamped into 0..count, so out-of-range values append or prepend.
        /// </summary>
        public int AddEntry(int position)
        {
            if (m_readonly)
                throw new Exception("Invalid operation. IdMap was loaded for read only.");

            int count = Count;
            position = Math.Max(0, Math.Min(count, position));

            //Search for a vacant id to be assigned to the new job queue entry:
            int id = -1;
            // Picks the smallest non-negative id not already used. With count entries, some value
            // in 0..count is always free, so the search ends within count+1 tries.
            for (int i = 0; id < 0 && i <= count; ++i)
            {
                bool used = false;
                int j;
                for (j = 0; !used && j < count; ++j)
                    if (this[j] == i)
                        used = true;
                if (!used)
                    id = i;
            }
            if (id < 0)
            {
                //This should not happen...
                throw new Exception("Failure to determine id for new job entry. IdMap corruption detected.");
            }

            //Insert the new entry at desired position:
            int[] newMap = new int[count + 1 + 1];
            // The new array has one slot for the count plus count+1 ids.
            newMap[0] = count + 1;
            for (int i = 0; i < position; ++i)
                newMap[i + 1] = this[i];
            newMap[position + 1] = id;
            for (int i = position + 1; i <= count; ++i)
                newMap[i + 1] = this[i - 1];
            m_map = newMap;

            // The result of Save is not checked here, unlike the other editing methods.
            Save();

            return id;
        }

        /// <summary>
        /// Ids before the lower of the two positions keep their slots; only the range between the
        /// old and new position shifts by one.
        /// </summary>
        public void MoveEntry(int id, int newPosition)
        {
            int count = Count;
            int state = 0;
            int carry = -1;
            for (int i = 0; i < count; ++i)
            {
                if (state == 0)
                {
                    if (i == newPosition)
                    {
                        //No change if id is already at desired position:
                        if (m_map[i + 1] == id)
                            return;

                        //Start replacement progress:
                        carry = m_map[i + 1];
                        m_map[i + 1] = id;
                        // The displaced ids are carried forward one slot each until the old slot
                        // of id is reached.
                        state = 1;
                        continue;
                    }
                    if (m_map[i + 1] == id)
                    {
                        //Entry found without crossing desired position
                        //  - just copy following slots.
                        state = -1;
                        continue;
                    }
                }
                else if (state < 0)
                {
                    //Copy
                    m_map[i] = m_map[i + 1];
                    if (i == newPosition)
                    {
                        //Copy until reaching desired position
                        //  - then insert current id there.
                        m_map[i + 1] = id;
                        break;
                    }
                    continue;
                }
                else
                {
                    //Replacement in progress
                    //next item to be replaced:
                    int tmp = m_map[i + 1];
                    //Replace
                    m_map[i + 1] = carry;
                    if (tmp == id)
                    {
                        //Last replacement to apply:
                        //Shift id until reaching original position
                        //  - then insert current id there.
                        break;
                    }
                    carry = tmp;
                    continue;
                }
            }

            if (!Save())
                throw new Exception("Failed to save IdMap in Registry.");
        }

        public void Clear()
        {
            if (m_readonly)
                throw new Exception("Invalid operation. IdMap was loaded for read only.");

            // An empty list is written as a single zero count.
            m_map = new int[1] { 0 };
            if (!Save())
                throw new Exception("Failed to save IdMap in Registry.");
        }
    }
}
