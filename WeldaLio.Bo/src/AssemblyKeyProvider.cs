using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static class AssemblyKeyProvider
{
    private static XteaKeyStore s_keyStore = new XteaKeyStore();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static long ComputeKey()
    {
        // ----- TAMPER GUARDS -----
        if (!ReferenceEquals(Assembly.GetCallingAssembly(), typeof(AssemblyKeyProvider).Assembly) || !IsCallerTrusted())
        {
            return 0;
        }

        lock (s_keyStore)
        {
            // ----- COMPUTE TOKEN -----
            long token = s_keyStore.Decipher();
            if (token == 0)
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                AssemblyName assemblyName;
                try
                {
                    assemblyName = assembly.GetName();
                }
                catch
                {
                    assemblyName = new AssemblyName(assembly.FullName); // GetName() throws under certain conditions
                }
                // * Compute the public key token
                byte[] publicKeyToken = assemblyName.GetPublicKeyToken();
                if (publicKeyToken != null && publicKeyToken.Length == 0)
                {
                    publicKeyToken = null;
                }
                List<byte> buffer = new List<byte>();
                if (publicKeyToken != null)
                {
                    buffer.AddRange(publicKeyToken);
                }
                buffer.AddRange(Encoding.Unicode.GetBytes(assemblyName.Name));
                // * Token from tables
                int typeToken = GetMetadataToken(typeof(AssemblyKeyProvider));
                int stateToken = StateTokenDeriver.ComputeStateToken();
                buffer.Add((byte)(typeToken >> 24));
                buffer.Add((byte)(stateToken >> 16));
                buffer.Add((byte)(typeToken >> 8));
                buffer.Add((byte)stateToken);
                buffer.Add((byte)(typeToken >> 16));
                buffer.Add((byte)(stateToken >> 8));
                buffer.Add((byte)typeToken);
                buffer.Add((byte)(stateToken >> 24));
                // * Mix-up
                int count = buffer.Count;
                ulong hash = 0;
                for (int i = 0; i != count; ++i)
                {
                    hash += buffer[i];
                    hash += hash << 20;
                    hash ^= hash >> 12;
                    buffer[i] = 0;
                }
                hash += hash << 6;
                hash ^= hash >> 22;
                hash += hash << 30;
                token = (long)hash;
                token ^= -8589063516284122404L;
                s_keyStore.Encipher(token);
            }
            // ----- COMPUTE TOKEN -----
            return token;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ApplyKeyMask(byte[] data)
    {
        // ----- TAMPER GUARDS -----
        if (!ReferenceEquals(Assembly.GetCallingAssembly(), typeof(AssemblyKeyProvider).Assembly) || !IsCallerTrusted())
        {
            return;
        }

        long key = ComputeKey();
        byte[] mask = new byte[8];
        mask[0] = (byte)key;
        mask[1] = (byte)(key >> 40);
        mask[2] = (byte)(key >> 56);
        mask[3] = (byte)(key >> 48);
        mask[4] = (byte)(key >> 32);
        mask[5] = (byte)(key >> 24);
        mask[6] = (byte)(key >> 16);
        mask[7] = (byte)(key >> 8);
        int length = data.Length;
        for (int i = 0; i != length; ++i)
        {
            data[i] ^= (byte)(mask[i & 7] + i);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool IsCallerTrusted()
    {
        if (!CheckCallerFrame())
        {
            return false;
        }
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool CheckCallerFrame()
    {
        // ----- STACK GUARDS -----
        StackTrace trace = new StackTrace();
        StackFrame frame = trace.GetFrame(3);
        MethodBase method = (frame != null) ? frame.GetMethod() : null;
        Type type = (method != null) ? method.DeclaringType : null;
        // Ignore runtime code
        if (type == typeof(RuntimeMethodHandle))
        {
            return false;
        }
        if (type == null)
        {
            return false;
        }
        if (!ReferenceEquals(type.Assembly, typeof(AssemblyKeyProvider).Assembly))
        {
            return false;
        }
        return true;
    }

    private static int GetMetadataToken(Type type)
    {
        return type.MetadataToken;
    }

    // ----- BLOCK CIPHER -----
    private sealed class XteaKeyStore
    {
        private const int KeyWord0 = 0x01234567;
        private const int KeyWord1 = 0x089ABCDE;
        private const int KeyWord2 = 0x0F012345;
        private const int KeyWord3 = 0x06789ABC;

        private int _low;
        private int _high;

        internal XteaKeyStore()
        {
            Encipher(0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal long Decipher()
        {
            // ----- TAMPER GUARDS -----
            if (!ReferenceEquals(Assembly.GetCallingAssembly(), typeof(XteaKeyStore).Assembly))
            {
                return (long)0x2C87F0; // Return fake but interesting value
            }
            if (!AssemblyKeyProvider.IsCallerTrusted())
            {
                return (long)0x2C87F0;
            }

            int[] key = new int[4];
            key[3] = KeyWord3;
            key[1] = KeyWord1;
            key[2] = KeyWord2;
            key[0] = KeyWord0;

            int v0 = _low;
            int v1 = _high;
            int delta = unchecked((int)0x9E3779B9);
            int sum = unchecked((int)0xC6EF3720);
            for (int round = 0; round != 32; ++round)
            {
                v1 -= ((v0 << 4) ^ (v0 >> 5)) + v0 ^ sum + key[(sum >> 11) & 3];
                sum -= delta;
                v0 -= ((v1 << 4) ^ (v1 >> 5)) + v1 ^ sum + key[sum & 3];
            }
            for (int i = 0; i != 4; ++i)
            {
                key[i] = 0;
            }
            ulong result = (ulong)v1 << 32;
            result |= (uint)v0;
            return (long)result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Encipher(long value)
        {
            // ----- TAMPER GUARDS -----
            if (!ReferenceEquals(Assembly.GetCallingAssembly(), typeof(XteaKeyStore).Assembly))
            {
                return;
            }
            if (!AssemblyKeyProvider.IsCallerTrusted())
            {
                return;
            }

            int[] key = new int[4];
            key[1] = KeyWord1;
            key[0] = KeyWord0;
            key[2] = KeyWord2;
            key[3] = KeyWord3;

            int delta = unchecked((int)0x9E3779B9);
            int v0 = (int)value;
            int v1 = (int)(value >> 32);
            int sum = 0;
            for (int round = 0; round != 32; ++round)
            {
                v0 += ((v1 << 4) ^ (v1 >> 5)) + v1 ^ sum + key[sum & 3];
                sum += delta;
                v1 += ((v0 << 4) ^ (v0 >> 5)) + v0 ^ sum + key[(sum >> 11) & 3];
            }
            for (int i = 0; i != 4; ++i)
            {
                key[i] = 0;
            }
            _low = v0;
            _high = v1;
        }
    }
    // ----- BLOCK CIPHER -----

    // ----- TAMPER SUBSYSTEM -----
    private static class HashMixer
    {
        internal static int MixXor(int a, int b)
        {
            return unchecked(a ^ (b + 554097769));
        }

        internal static int MixSub(int a, int b)
        {
            return unchecked((a + 884221406) ^ (b - 1650233745));
        }

        internal static int MixXorSub(int a, int b)
        {
            return unchecked(a ^ ((b - 455170710) ^ (a - b)));
        }
    }

    private sealed class SeedTokenDeriver
    {
        public SeedTokenDeriver() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeed()
        {
            return HashMixer.MixXorSub(
                HashMixer.MixXor(CipherTokenDeriver.ComputeCipherToken() ^ 527758446, AssemblyKeyProvider.GetMetadataToken(typeof(KeyTokenDeriver))),
                HashMixer.MixSub(AssemblyKeyProvider.GetMetadataToken(typeof(StateTokenDeriver)) ^ AssemblyKeyProvider.GetMetadataToken(typeof(FinalTokenDeriver)), -1961191879));
        }
    }

    private sealed class ChainTokenDeriver
    {
        public ChainTokenDeriver() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeChain()
        {
            return HashMixer.MixSub(
                HashMixer.MixSub(SeedTokenDeriver.ComputeSeed(), HashMixer.MixXor(AssemblyKeyProvider.GetMetadataToken(typeof(ChainTokenDeriver)), CipherTokenDeriver.ComputeCipherToken())),
                AssemblyKeyProvider.GetMetadataToken(typeof(FinalTokenDeriver)));
        }
    }

    private sealed class CipherTokenDeriver
    {
        public CipherTokenDeriver() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeCipherToken()
        {
            return HashMixer.MixXor(
                AssemblyKeyProvider.GetMetadataToken(typeof(SeedTokenDeriver)),
                AssemblyKeyProvider.GetMetadataToken(typeof(KeyTokenDeriver)) ^ HashMixer.MixSub(AssemblyKeyProvider.GetMetadataToken(typeof(CipherTokenDeriver)), HashMixer.MixXorSub(AssemblyKeyProvider.GetMetadataToken(typeof(FinalTokenDeriver)), KeyTokenDeriver.ComputeKeyToken())));
        }
    }

    private sealed class StateTokenDeriver
    {
        public StateTokenDeriver() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeStateToken()
        {
            return HashMixer.MixXorSub(
                HashMixer.MixSub(AssemblyKeyProvider.GetMetadataToken(typeof(CipherTokenDeriver)), HashMixer.MixXorSub(AssemblyKeyProvider.GetMetadataToken(typeof(StateTokenDeriver)), AssemblyKeyProvider.GetMetadataToken(typeof(ChainTokenDeriver)))),
                FinalTokenDeriver.ComputeFinalToken());
        }
    }

    private sealed class KeyTokenDeriver
    {
        public KeyTokenDeriver() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeKeyToken()
        {
            return HashMixer.MixXorSub(
                AssemblyKeyProvider.GetMetadataToken(typeof(KeyTokenDeriver)),
                HashMixer.MixXor(AssemblyKeyProvider.GetMetadataToken(typeof(StateTokenDeriver)), HashMixer.MixSub(AssemblyKeyProvider.GetMetadataToken(typeof(CipherTokenDeriver)), HashMixer.MixXorSub(AssemblyKeyProvider.GetMetadataToken(typeof(SeedTokenDeriver)), HashMixer.MixXor(AssemblyKeyProvider.GetMetadataToken(typeof(ChainTokenDeriver)), AssemblyKeyProvider.GetMetadataToken(typeof(FinalTokenDeriver)))))));
        }
    }

    private sealed class FinalTokenDeriver
    {
        public FinalTokenDeriver() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeFinalToken()
        {
            return HashMixer.MixXor(
                AssemblyKeyProvider.GetMetadataToken(typeof(FinalTokenDeriver)),
                HashMixer.MixXorSub(HashMixer.MixSub(AssemblyKeyProvider.GetMetadataToken(typeof(ChainTokenDeriver)), AssemblyKeyProvider.GetMetadataToken(typeof(StateTokenDeriver))), HashMixer.MixXorSub(AssemblyKeyProvider.GetMetadataToken(typeof(SeedTokenDeriver)) ^ 981164027, ChainTokenDeriver.ComputeChain())));
        }
    }
    // ----- TAMPER SUBSYSTEM -----
}
