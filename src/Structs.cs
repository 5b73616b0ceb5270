/*
 * Data types used by the other files and by native calls. GraphicsCard carries the specification
 * strings that Graphicslib returns, and CustomMade groups four user settings as text. Infos and
 * Vols are the structs the MyNVAPI wrappers pass by ref to the DLL. The internal Nv types describe
 * sequential native layouts with fixed-size inline arrays and pointer-sized handles.
 */
using System;
using System.Runtime.InteropServices;

namespace Colorful.OverClock
{
    public class GraphicsCard
    {
        /// <summary>
        /// Leaves all four properties null, unlike GetCard's fallback, which fills them with "NA".
        /// </summary>
        public GraphicsCard()
        {
        }
        public GraphicsCard(string name,string technology,string cudaCore,string directX)
        {
            this.Name = name;
            this.Technology = technology;
            this.CUDACore = cudaCore;
            this.DirectXSupport = directX;
        }
        public string Name{get;set;}

        public string Technology { get; set; }

        public string CUDACore { get; set; }

        public string DirectXSupport { get; set; }
    }

    /// <summary>
    /// All four settings are plain strings, so any numeric parsing is left to the code that reads
    /// them.
    /// </summary>
    public struct CustomMade
    {
        public string FanSpeed;
        public string GPUClock;
        public string MemoryClock;
        public string Power;
    };

    /// <summary>
    /// Without a StructLayout attribute a C# struct is still sequential, so count comes first,
    /// followed by 5000 inline bytes.
    /// </summary>
    public struct Infos
    {
        public int count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5000)]
        public byte[] binfo;
    };

    /// <summary>
    /// Filled by MyNVAPI.dll: temperatures in degrees, voltages in microvolts (max the set voltage,
    /// dcur the current one), memory in MB.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Vols
    {
        public int cur;
        public int min;
        public int max;
        public int dcur;
    };

    internal enum NvThermalController
    {
        None = 0,
        GpuInternal = 1,
        Unknown = -1
    }

    internal enum NvThermalTarget
    {
        None = 0,
        Gpu = 1,
        Memory = 2,
        PowerSupply = 4,
        Board = 8,
        /// <summary>
        /// The other targets are single bits, so All is their OR: 1|2|4|8 = 15.
        /// </summary>
        All = 15,
        Unknown = -1
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NvClocks
    {
        public uint Version;
        /// <summary>
        /// Holds 8 * 36 = 288 uints inline after Version.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = (8 * 36))]
        public uint[] Clock;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NvCooler
    {
        public int Type;
        public int Controller;
        public int DefaultMin;
        public int DefaultMax;
        public int CurrentMin;
        public int CurrentMax;
        public int CurrentLevel;
        public int DefaultPolicy;
        public int CurrentPolicy;
        public int Target;
        public int ControlType;
        public int Active;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NvDisplayDriverVersion
    {
        public uint Version;
        public uint DriverVersion;
        public uint BldChangeListNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string BuildBranch;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Adapter;
    }

    /// <summary>
    /// A single pointer-sized field, so the struct marshals exactly like a native handle value.
    /// </summary>
    internal struct NvDisplayHandle
    {
        readonly IntPtr ptr;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NvGPUCoolerLevels
    {
        public uint Version;
        /// <summary>
        /// Twenty NvLevel entries of two ints each are stored inline after Version.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public NvLevel[] Levels;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NvGPUCoolerSettings
    {
        public uint Version;
        public uint Count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public NvCooler[] Cooler;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NvGPUThermalSettings
    {
        public uint Version;
        public uint Count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public NvSensor[] Sensor;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NvLevel
    {
        public int Level;
        public int Policy;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NvMemoryInfo
    {
        public uint Version;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public uint[] Values;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NvPState
    {
        /// <summary>
        /// A bool struct field marshals as a 4-byte BOOL by default, matching the int that follows.
        /// </summary>
        public bool Present;
        public int Percentage;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NvPStates
    {
        public uint Version;
        public uint Flags;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public NvPState[] PStates;
    }

    /// <summary>
    /// Like NvDisplayHandle, it wraps only a pointer-sized value with no accessors.
    /// </summary>
    internal struct NvPhysicalGpuHandle
    {
        readonly IntPtr ptr;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NvSensor
    {
        public NvThermalController Controller;
        public uint DefaultMinTemp;
        public uint DefaultMaxTemp;
        public uint CurrentTemp;
        public NvThermalTarget Target;
    }
}
