using System;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace App.Security {
   internal partial class IntegrityVerifier {
      /// <summary>
      /// Any use of this type, including reflection building it from the attributes below, first
      /// runs its static constructor and so EnsureInitialized.
      /// </summary>
      internal class ResourceLayoutAttribute : Attribute {
         [MethodImpl(MethodImplOptions.NoInlining)]
         [ResourceLayoutAttribute(typeof(ElementHolder<object>[]))]
         public ResourceLayoutAttribute (Object value) {}
         /// <summary>
         /// Runs at most once per AppDomain, before the first instance or static member of this
         /// type is used.
         /// </summary>
         static ResourceLayoutAttribute () {
            EnsureInitialized();
         }
         /// <summary>
         /// Generic, so its static constructor runs once for each distinct T rather than once in
         /// all.
         /// </summary>
         internal class ElementHolder<T> {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ElementHolder () {}
            [MethodImpl(MethodImplOptions.NoInlining)]
            static ElementHolder () {
               // Keeps EnsureInitialized ahead of VerifyIntegrity, the same order
               // StaticInitializer uses.
               EnsureInitialized();
               VerifyIntegrity();
            }
         }
      }
      internal class StubMethods {
         [MethodImpl(MethodImplOptions.NoInlining)]
         [ResourceLayoutAttribute(typeof(ResourceLayoutAttribute.ElementHolder<object>[]))]
         internal static String ReturnNullString(string first, string second) {
            return null;
         }
         [MethodImpl(MethodImplOptions.NoInlining)]
         public StubMethods () {}
         static StubMethods () {
            EnsureInitialized();
         }
      }
      /// <summary>
      /// Each wrapper here is NoInlining, so it stays a separate call the JIT will not fold into
      /// its caller. Arguments arrive as object and are cast inside, so a wrong runtime type throws
      /// InvalidCastException here, not at the call site.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static UInt32 ReadUIntFromReader(UInt32 value, int offset, long position, object reader) {
         return ReadUIntCore(value, offset, position, (BinaryReader)reader);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static Int64 MinInt64(Int64 first, Int64 second) {
         return Math.Min(first, second);
      }
      /// <summary>
      /// TransformFinalBlock completes the hash, and HashAlgorithm.Hash throws until it has run.
      /// Its return value is a copy of the input range, not the digest.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object TransformHashBlock(Object hashAlgorithm, object buffer, int offset, int count) => ((HashAlgorithm)hashAlgorithm).TransformFinalBlock((byte[])buffer, offset, count);
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object ReadBytesFrom(Object reader, int count) => ((BinaryReader)reader).ReadBytes(count);
      /// <summary>
      /// Reverses in place. On a byte array this swaps byte order, e.g. {1,2,3,4} becomes
      /// {4,3,2,1}.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void ReverseArray2(Object array) {
        Array.Reverse((Array)array);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetHashValue(Object hashAlgorithm) => ((HashAlgorithm)hashAlgorithm).Hash;
      /// <summary>
      /// Takes an already computed digest and the OID string of the algorithm that produced it.
      /// Returns false when the signature does not match that digest.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool VerifyRsaHash(Object rsa, object hash, object hashAlgorithmOid, object signature) => ((RSACryptoServiceProvider)rsa).VerifyHash((byte[])hash, (String)hashAlgorithmOid, (byte[])signature);
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetAssemblyName2(Object assembly) => ((Assembly)assembly).GetName();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetAssemblyNameText(Object assemblyName) => ((AssemblyName)assemblyName).Name;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object ConcatStrings(Object first, object second) {
        return ((String)first + (String)second);
      }
      /// <summary>
      /// null == null, so this is true on every call.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool AlwaysTrue() => null == null;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object ReturnNull() => null;
      /// <summary>
      /// offset counts bytes from address and is not bounds-checked, so the whole range must belong
      /// to memory the process owns.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static IntPtr ReadPointer(IntPtr address, int offset) {
        return Marshal.ReadIntPtr(address, offset);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static int ReadInt32At(IntPtr address, int offset) {
        return Marshal.ReadInt32(address, offset);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static Int64 ReadInt64At(IntPtr address, int offset) {
        return Marshal.ReadInt64(address, offset);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void WritePointerAt(IntPtr address, int offset, IntPtr value) {
        Marshal.WriteIntPtr(address, offset, value);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void WriteInt32At(IntPtr address, int offset, int value) {
        Marshal.WriteInt32(address, offset, value);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void WriteInt64At(IntPtr address, int offset, Int64 value) {
        Marshal.WriteInt64(address, offset, value);
      }
      /// <summary>
      /// AllocCoTaskMem memory is not garbage collected. Whoever keeps the pointer must release it
      /// with Marshal.FreeCoTaskMem.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static IntPtr AllocTaskMemory(int size) {
        return Marshal.AllocCoTaskMem(size);
      }
      /// <summary>
      /// Copies length bytes starting at source[startIndex]. It throws if that range runs past the
      /// array, but does not check that destination is large enough.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void CopyToUnmanaged(object source, int startIndex, IntPtr destination, int length) {
        Marshal.Copy((byte[])source, startIndex, destination, length);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void InvokeSetup() {
        EnableMachineKeyStore();
      }
      /// <summary>
      /// Each call returns a new Process object that holds a handle and implements IDisposable.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static Object GetCurrentProcessObject() {
        return Process.GetCurrentProcess();
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetMainModule(Object process) => ((Process)process).MainModule;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static IntPtr GetModuleBaseAddress(Object module) => ((ProcessModule)module).BaseAddress;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static IntPtr GetProcAddressFromModule(IntPtr module, object name, UInt32 type) {
        return InvokeFindResource(module, (String)name, type);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool NotEqualPointers(IntPtr first, IntPtr second) {
        return first != second;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void InvokeBootstrap() {
        Bootstrap.BootstrapHelper.Initialize();
      }
      /// <summary>
      /// Returns null when the assembly has no manifest resource with exactly this case-sensitive
      /// name.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetResourceStream(Object assembly, object name) => ((Assembly)assembly).GetManifestResourceStream((String)name);
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetBaseStream(Object reader) => ((EncryptedResourceReader)reader).BaseStream();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void SetStreamPosition(object stream, Int64 position) => ((Stream)stream).Position = position;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static Int64 GetStreamLength(Object stream) => ((Stream)stream).Length;
      /// <summary>
      /// BinaryReader.ReadBytes returns fewer than count bytes near the end of the stream, so check
      /// the length of the result.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object ReadBytesFromReader(object reader, int count) => ((EncryptedResourceReader)reader).ReadBytes2(count);
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void ReverseBuffer(Object array) {
        Array.Reverse((Array)array);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetAssemblyIdentity(Object assembly) => ((Assembly)assembly).GetName();
      /// <summary>
      /// May return null or an empty array when the name carries no token, so check the length
      /// before indexing.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetPublicKeyTokenBytes(Object assemblyName) => ((AssemblyName)assemblyName).GetPublicKeyToken();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void ClearArrayRange(Object array, int index, int length) {
        Array.Clear((Array)array, index, length);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetAssemblyModules(Object assembly) => ((Assembly)assembly).GetModules();
      /// <summary>
      /// Marshal.GetHINSTANCE returns (IntPtr)(-1) for a module with no HINSTANCE, such as one
      /// loaded from a byte array.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static IntPtr GetModuleHandle(Object module) {
        return Marshal.GetHINSTANCE((Module)module);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetAssemblyLocation2(Object assembly) => ((Assembly)assembly).Location;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static int GetStringLength(Object text) => ((String)text).Length;
      /// <summary>
      /// Reads 4 bytes little-endian and throws EndOfStreamException if fewer remain.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static int ReadInt32FromReader(Object reader) => ((EncryptedResourceReader)reader).ReadInt32Value();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object ResolveDefaultValue() {
        return ComputeDefaultValue();
      }
      /// <summary>
      /// Set Mode before CreateDecryptor. The transform fixes its mode when it is created, so a
      /// later change does not reach it.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void SetCipherMode2(object algorithm, CipherMode mode) => ((SymmetricAlgorithm)algorithm).Mode = mode;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object CreateDecryptorFor(Object algorithm, object key, object iv) => ((SymmetricAlgorithm)algorithm).CreateDecryptor((byte[])key, (byte[])iv);
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void WriteBytesToStream(object stream, object buffer, int offset, int count) => ((Stream)stream).Write((byte[])buffer, offset, count);
      /// <summary>
      /// Must run before ToByteArray on the underlying MemoryStream, or the last block and its
      /// padding removal are missing. A second call throws NotSupportedException.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void FlushCryptoStream(Object stream) => ((CryptoStream)stream).FlushFinalBlock();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object ToByteArray(Object stream) => ((MemoryStream)stream).ToArray();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void CloseStream(Object stream) => ((Stream)stream).Close();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void CloseReader(Object reader) => ((EncryptedResourceReader)reader).CloseReader();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static int GetProcessId(Object process) => ((Process)process).Id;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static IntPtr VirtualAllocate(UInt32 access, int inherit, UInt32 processId) {
        return InvokeOpenProcess(access, inherit, processId);
      }
      /// <summary>
      /// 4 in a 32-bit process and 8 in a 64-bit one, so pointer-sized offsets differ between the
      /// two.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static int GetPointerSize() {
        return IntPtr.Size;
      }
      /// <summary>
      /// BitConverter uses machine byte order, little-endian on x86 and x64, so 1 gives {1,0,0,0}.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetBytesFromInt32(int value) {
        return BitConverter.GetBytes(value);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static Int64 GetStreamPosition2(object stream) => ((Stream)stream).Position;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void WriteInt32Value(IntPtr address, int value) {
        Marshal.WriteInt32(address, value);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static int GetInt32Value(IntPtr handle) {
        return InvokeCloseHandle(handle);
      }
      /// <summary>
      /// Hashtable.Add throws ArgumentException on a duplicate key and ArgumentNullException on a
      /// null key.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void AddToHashtable(Object table, object key, object value) => ((Hashtable)table).Add(key, value);
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static Type GetTypeFromHandleValue2(RuntimeTypeHandle info) {
        return Type.GetTypeFromHandle(info);
      }
      /// <summary>
      /// Throws OverflowException outside the int range, e.g. for 2147483648.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static int ConvertToInt32(Int64 value) {
        return Convert.ToInt32(value);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetUtf8Encoding() {
        return Encoding.UTF8;
      }
      /// <summary>
      /// Encoding.UTF8 keeps a leading byte-order mark as U+FEFF and replaces invalid bytes with
      /// U+FFFD instead of throwing.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object DecodeBytesToString(Object encoding, object bytes) => ((Encoding)encoding).GetString((byte[])bytes);
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool PointersEqual(IntPtr first, IntPtr second) {
        return first == second;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object MarshalToType(IntPtr pointer, Type delegateType) {
        return CreateDelegateFromPointer(pointer, delegateType);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static IntPtr InvokeDelegate(object callback) => ((PointerFactoryDelegate)callback).Invoke();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static int ReadInt32Pointer(IntPtr address) {
        return Marshal.ReadInt32(address);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static Int64 ReadInt64Pointer(IntPtr address) {
        return Marshal.ReadInt64(address);
      }
      /// <summary>
      /// The delegate must stay referenced as long as the pointer may be called. The garbage
      /// collector does not track the raw pointer.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static IntPtr GetDelegatePointer(Object callback) {
        return Marshal.GetFunctionPointerForDelegate((Delegate)callback);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetProcessModules(Object process) => ((Process)process).Modules;
      /// <summary>
      /// Process.Modules is a ProcessModuleCollection, which derives from ReadOnlyCollectionBase,
      /// so this cast holds for it.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetCollectionEnumerator(Object collection) => ((ReadOnlyCollectionBase)collection).GetEnumerator();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetEnumeratorCurrent(Object enumerator) => ((IEnumerator)enumerator).Current;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetModuleName(Object module) => ((ProcessModule)module).ModuleName;
      /// <summary>
      /// Compares by ordinal value and is null-safe: two nulls are equal, and null never equals a
      /// string.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool EqualStrings(Object first, object second) {
        return (String)first == (String)second;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static int GetModuleMemorySize(Object module) => ((ProcessModule)module).ModuleMemorySize;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetEntryPoint(object assembly) => ((Assembly)assembly).EntryPoint;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool MoveNextEnumerator(Object enumerator) => ((IEnumerator)enumerator).MoveNext();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void DisposeObject(Object disposable) => ((IDisposable)disposable).Dispose();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetDelegateMethod(Object callback) => ((Delegate)callback).Method;
      /// <summary>
      /// This overload binds a static method only. It throws ArgumentException if the method is an
      /// instance method or its signature does not fit delegateType.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object CreateDelegateFromMethod(Type delegateType, object method) {
        return Delegate.CreateDelegate(delegateType, (MethodInfo)method);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetMethodParameters(Object method) => ((MethodBase)method).GetParameters();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetManifestModule(Object assembly) => ((Assembly)assembly).ManifestModule;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static ModuleHandle GetModuleHandleInfo(Object module) => ((Module)module).ModuleHandle;
      /// <summary>
      /// Throws NullReferenceException when value is null.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static Type GetObjectType(object value) => value.GetType();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetFieldValue(Object field, object target) => ((FieldInfo)field).GetValue(target);
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object GetBytesFromInt64(Int64 value) {
        return BitConverter.GetBytes(value);
      }
      /// <summary>
      /// Compiles the delegate's target ahead of time, so the first real call does not wait on the
      /// JIT.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void PrepareDelegateForCall(Object callback) {
        RuntimeHelpers.PrepareDelegate((Delegate)callback);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static RuntimeMethodHandle GetMethodHandle(Object method) => ((MethodBase)method).MethodHandle;
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void PrepareMethodHandle(RuntimeMethodHandle handle) {
        RuntimeHelpers.PrepareMethod(handle);
      }
      /// <summary>
      /// The array's element type and length must match the size of the field's static data, or
      /// ArgumentException is thrown.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void InitializeArrayFromField(Object array, RuntimeFieldHandle fieldHandle) {
        RuntimeHelpers.InitializeArray((Array)array, fieldHandle);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static IntPtr ProtectMemoryRegion(IntPtr address, UInt32 size, UInt32 allocationType, UInt32 protection) {
        return InvokeVirtualAlloc(address, size, allocationType, protection);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void WritePointerValue(IntPtr address, IntPtr value) {
        Marshal.WriteIntPtr(address, value);
      }
      /// <summary>
      /// Unlike AlwaysTrue and ReturnNull, these two lack NoInlining, so the JIT may inline them.
      /// </summary>
      internal static bool AlwaysReturnsTrue() => null == null;
      internal static object ReturnNullObject() => null;
      /// <summary>
      /// Wraps a BinaryReader over the given stream, so closing this reader also closes that
      /// stream.
      /// </summary>
      internal class EncryptedResourceReader {
         private BinaryReader reader;
         [MethodImpl(MethodImplOptions.NoInlining)]
         public EncryptedResourceReader(Stream stream)
         {
            // Throws ArgumentException if the stream is not readable.
            this.reader = new BinaryReader(stream);
         }
         [MethodImpl(MethodImplOptions.NoInlining)]
         [SpecialName]
         internal Stream BaseStream()
         {
            return reader.BaseStream;
         }
         [MethodImpl(MethodImplOptions.NoInlining)]
         internal Byte[] ReadBytes2(int count)
         {
            return reader.ReadBytes(count);
         }
         [MethodImpl(MethodImplOptions.NoInlining)]
         internal int ReadIntoBuffer(Byte[] buffer, int index, int count)
         {
            // Returns the number of bytes actually read, which can be less than count, and 0 at
            // the end of the stream.
            return reader.Read(buffer, index, count);
         }
         [MethodImpl(MethodImplOptions.NoInlining)]
         internal int ReadInt32Value()
         {
            return reader.ReadInt32();
         }
         [MethodImpl(MethodImplOptions.NoInlining)]
         internal void CloseReader()
         {
            reader.Close();
         }
         static EncryptedResourceReader()
         {
            EnsureInitialized();
         }
      }
      /// <summary>
      /// A default instance has IsValid false and Data null.
      /// </summary>
      internal struct FlaggedBuffer {
         internal bool IsValid;
         internal Byte[] Data;
      }
   }
}
