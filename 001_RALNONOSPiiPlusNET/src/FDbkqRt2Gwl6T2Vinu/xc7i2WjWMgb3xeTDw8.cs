/*
 * Produces a string for a given offset `e`, building a shared table once and caching results. The
 * first call loads an embedded resource and, when `e` is -1, decrypts it with CBC. The bytes then
 * go through a word-by-word XOR pass, and the result is stored in `awt`. Each later call reads a
 * 32-bit position from `awt` at offset `e` and reads a length-prefixed block at that position past
 * the module's base address. The block is passed through `ayc`, decoded as UTF-16 and cached in
 * `axe`, with `awu` mapping the slot to the cache index.
 */
namespace FDbkqRt2Gwl6T2Vinu
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Text;

    internal partial class xc7i2WjWMgb3xeTDw8
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string axs(int e)
        {
            // Setup runs only while `awt` is empty, so after it stores a non-empty table every
            // later call goes straight to the cache lookup.
            if (awt.Length == 0)
            {
                BinaryReader reader = new BinaryReader(typeof(xc7i2WjWMgb3xeTDw8).Assembly.GetManifestResourceStream("54448ebc-b697-468d-a409-b3a617c60760"));
                reader.BaseStream.Position = 0L;
                byte[] data = reader.ReadBytes((int)reader.BaseStream.Length);

                // Placeholder key material.
                byte[] key = new byte[32];
                byte[] iv = new byte[16];

                // The public key token (8 bytes) fills the odd IV indices 1 to 15, and the even
                // ones stay zero; for an unsigned assembly the token is null or empty and the
                // whole IV stays zero.
                byte[] token = typeof(xc7i2WjWMgb3xeTDw8).Assembly.GetName().GetPublicKeyToken();
                if (token != null && token.Length != 0)
                {
                    iv[1] = token[0];
                    iv[3] = token[1];
                    iv[5] = token[2];
                    iv[7] = token[3];
                    iv[9] = token[4];
                    iv[11] = token[5];
                    iv[13] = token[6];
                    iv[15] = token[7];
                }

                // The loop runs over `iv.Length` (16), so only the first 16 of the 32 key bytes
                // are XORed with the IV and the last 16 are left as they were.
                for (int i = 0; i < iv.Length; i++)
                {
                    key[i] = (byte)(key[i] ^ iv[i]);
                }

                // Only the -1 call runs the CBC pass; for any other `e`, the raw resource bytes go
                // straight into the word pass below.
                if (e == -1)
                {
                    SymmetricAlgorithm algorithm = axo();
                    algorithm.Mode = CipherMode.CBC;
                    ICryptoTransform decryptor = algorithm.CreateDecryptor(key, iv);
                    MemoryStream memory = new MemoryStream();
                    CryptoStream crypto = new CryptoStream(memory, decryptor, CryptoStreamMode.Write);
                    crypto.Write(data, 0, data.Length);
                    crypto.FlushFinalBlock();
                    awt = memory.ToArray();
                    if (awt.Length != 0)
                    {
                        axe = new string[awt.Length / 4 + 1];
                        awu = new int[awt.Length / 4 + 1];
                    }
                    memory.Close();
                    crypto.Close();
                    reader.Close();
                    data = awt;
                }

                // Data is handled as little-endian 32-bit words, with a trailing partial word; for
                // 10 bytes, `remainder` is 2 and `blockCount` becomes 3.
                int remainder = data.Length % 4;
                int blockCount = data.Length / 4;
                byte[] output = new byte[data.Length];
                int keyWords = key.Length / 4;
                uint state = 0u;
                uint keyWord = 0u;
                uint dataWord = 0u;
                if (remainder > 0)
                {
                    blockCount++;
                }

                for (int block = 0; block < blockCount; block++)
                {
                    // The key words are reused in a cycle of `keyWords` (8): block 9 uses key
                    // offset (9 % 8) * 4 = 4.
                    int keyOffset = (block % keyWords) * 4;
                    int offset = block * 4;
                    keyWord = (uint)key[keyOffset + 3] << 24 | (uint)key[keyOffset + 2] << 16 | (uint)key[keyOffset + 1] << 8 | key[keyOffset];
                    bool partial = block == blockCount - 1 && remainder > 0;

                    if (partial)
                    {
                        dataWord = 0u;
                        // For the 10-byte case, this builds `data[9] << 8 | data[8]`, the same
                        // byte order as a full word.
                        for (int i = 0; i < remainder; i++)
                        {
                            if (i > 0)
                            {
                                dataWord <<= 8;
                            }
                            dataWord |= data[data.Length - (1 + i)];
                        }
                    }
                    else
                    {
                        dataWord = (uint)data[offset + 3] << 24 | (uint)data[offset + 2] << 16 | (uint)data[offset + 1] << 8 | data[offset];
                    }

                    // `state` carries over between blocks, so each block's keystream depends on
                    // every key word added before it.
                    state += keyWord;

                    uint seed = state;
                    uint mixed = state;
                    // None of `a`, `b`, `c`, `d` or `f` depend on input, so they come out the same
                    // for every block; only `mixed`, seeded from `state`, varies.
                    uint a = 1299490393u;
                    uint b = 448953646u;
                    uint c = 774091563u;
                    uint d = 184797702u;
                    uint f = 408608134u;
                    c = 2542u * (c & 262143u) - (c >> 18);
                    d = 12620u * (d & 262143u) - (d >> 18);
                    a = 6146u * a + b;
                    b = c ^ a ^ 1026256429u;
                    ulong modulus = d * d;
                    // Setting the low bit makes the modulus odd and non-zero, so the `%` below
                    // can't divide by zero.
                    modulus |= 1ul;
                    a = (uint)(a * a % modulus);
                    uint rotated = (c << 15 | c >> 17) + d;
                    uint odd = rotated & 1431655765u;
                    rotated &= 2863311530u;
                    c = rotated >> 1 | odd << 1;
                    f ^= d;
                    mixed ^= mixed >> 5;
                    mixed += a;
                    mixed ^= mixed << 13;
                    mixed += c;
                    mixed ^= mixed >> 6;
                    mixed += f;
                    mixed = ((d << 15) - c ^ c) - mixed;
                    // Converting a `uint` to `double` and back is exact, so this is `seed + mixed`
                    // with wrap-around.
                    state = seed + (uint)(double)mixed;

                    uint value = state ^ dataWord;
                    if (partial)
                    {
                        uint mask = 255u;
                        int shift = 0;
                        for (int i = 0; i < remainder; i++)
                        {
                            if (i > 0)
                            {
                                mask <<= 8;
                                shift += 8;
                            }
                            // Only the `remainder` low bytes of `value` are written, in order, so
                            // the output keeps the input's length.
                            output[offset + i] = (byte)((value & mask) >> shift);
                        }
                    }
                    else
                    {
                        output[offset] = (byte)(value & 255u);
                        output[offset + 1] = (byte)((value & 65280u) >> 8);
                        output[offset + 2] = (byte)((value & 16711680u) >> 16);
                        output[offset + 3] = (byte)((value & 4278190080u) >> 24);
                    }
                }

                awt = output;
                if (awt.Length != 0)
                {
                    axe = new string[awt.Length / 4 + 1];
                    awu = new int[awt.Length / 4 + 1];
                }

                Assembly assembly = typeof(xc7i2WjWMgb3xeTDw8).Assembly;
                // `GetHINSTANCE` gives the base address of the first module, and the string
                // positions below are offsets from it.
                IntPtr moduleHandle = Marshal.GetHINSTANCE(assembly.GetModules()[0]);
                if (IntPtr.Size == 4)
                {
                    axb = moduleHandle.ToInt32();
                }
                awz = moduleHandle.ToInt64();
            }

            // A positive entry in `awu` is an index into the cache `axe`, so a slot that is
            // already filled returns without reading memory again.
            int slot = e / 4;
            if (awu[slot] > 0)
            {
                return ((string[])axe)[awu[slot]];
            }

            int position = BitConverter.ToInt32(awt, e);
            if (axd == IntPtr.Zero)
            {
                // The handle is created once from the current process id and kept in `axd` for all
                // later reads.
                axd = axz(16u, 1, (uint)Process.GetCurrentProcess().Id);
            }

            byte[] buffer = new byte[4];
            if (IntPtr.Size == 4)
            {
                // The first 4 bytes at the position are a length prefix; the string bytes follow
                // directly after them.
                axy(axd, new IntPtr(axb + position), buffer, 4u, out axc);
            }
            else
            {
                axy(axd, new IntPtr(awz + position), buffer, 4u, out axc);
            }

            int length = BitConverter.ToInt32(buffer, 0);
            buffer = new byte[length];
            if (IntPtr.Size == 4)
            {
                axy(axd, new IntPtr(axb + position + 4), buffer, Convert.ToUInt32(length), out axc);
            }
            else
            {
                axy(axd, new IntPtr(awz + position + 4L), buffer, Convert.ToUInt32(length), out axc);
            }

            byte[] bytes = ayc(buffer);
            // The bytes returned by `ayc` are decoded as UTF-16 little-endian
            // (`Encoding.Unicode`).
            string text = Encoding.Unicode.GetString(bytes, 0, bytes.Length);
            // The new cache index `awv` is recorded for the slot before the counter moves on, so
            // the next string gets the next index.
            awu[slot] = awv;
            ((string[])axe)[awv] = text;
            awv++;
            return text;
        }
    }
}
