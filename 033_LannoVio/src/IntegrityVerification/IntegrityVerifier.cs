/*
 * Checks, once per process, that the running assembly's file still matches an RSA signature stored
 * inside it, and throws if it does not. The first call creates a shared RSA provider in the static
 * field JubNg19LV0, and that field also makes every later call return at once. Key material is
 * read from an embedded stream through PayloadReader and decrypted with a CBC cipher, and the
 * result, after further helper calls, is handed to that provider. The PE file is then hashed with
 * the checksum, the certificate-table entry and the strong-name signature range left out, and the
 * signature stored in that range is verified against the hash. Any exception in either phase
 * counts as tampering, while the early returns skip the check silently.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace IntegrityVerification
{
    internal partial class IntegrityVerifier
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [CallSiteTypesAttribute(typeof(CallSiteTypesAttribute.Checkpoint<object>[]))]
        internal static void VerifyPayload()
        {
            // The field is assigned before any later step, so a first call that returns early or
            // throws still makes every later call stop here.
            if (JubNg19LV0 != null)
            {
                return;
            }

            LP8Y1h851ensqWgHse();
            Y1ZOckXi25BX2kIPW2(true);
            JubNg19LV0 = new RSACryptoServiceProvider();

            string assemblyPath = (string) fejmyHo2vWqmgiN86R(vHaWQjvDH4ANskdBbB(typeof(IntegrityVerifier).TypeHandle).Assembly);
            if (assemblyPath == null || khXADISIetKlUFaXQm(assemblyPath) == 0)
            {
                return;
            }

            HashAlgorithm hash = null;
            string hashOid = null;
            // Failures while preparing the hash, its OID or the path check end the method quietly
            // instead of reporting tampering.
            try
            {
                hash = (HashAlgorithm) qfjb7Y13eW9724QDXp();
                hashOid = (string) I6CJgf6e5WuKYGcRNd("SHA1");
                if (!GeRxMWk7BjZ7vKiaAR(assemblyPath))
                {
                    return;
                }
            }
            catch
            {
                return;
            }

            bool tampered = false;
            try
            {
                PayloadReader reader = new PayloadReader((Stream) CcjDXegYS2abKBJa4r(FAqNK5Horq, "IleoH0yup6xTxPs6wg.KBb0ArAGEu2TR3RZFR"));
                KwPHCKicWtQMapLrPv(WyyR7JMwEfGxOcESXw(reader), 0L);
                byte[] encryptedKey = (byte[]) GnCy2mIv114jhP7ms3(reader, (int) qIg1wsOkxAL0ILXrXx(WyyR7JMwEfGxOcESXw(reader)));

                // Placeholder key and IV.
                byte[] key = new byte[32];
                byte[] iv = new byte[16];

                SymmetricAlgorithm cipher = (SymmetricAlgorithm) vn2csFW2ZcVlyvGwlN();
                EdfdrAU5D834prBp6Y(cipher, CipherMode.CBC);
                ICryptoTransform decryptor = (ICryptoTransform) s3kV6Daj74ZbBiflkP(cipher, key, iv);
                Stream output = (Stream) PWoTwv7d02XyD7evDq();
                // In write mode the CryptoStream decrypts what is written to it and passes the
                // plain bytes into output.
                CryptoStream cryptoStream = new CryptoStream(output, decryptor, CryptoStreamMode.Write);
                ErNa5X5v4aYueOo9Or(cryptoStream, encryptedKey, 0, encryptedKey.Length);
                giiZpVT0u8jW4mUULp(cryptoStream);
                SBxeIdwvXjSFgtcywt(JubNg19LV0, lJ2oDvtdokKNfpWujc(EH5MWDC0qpi1h0b961(), nlxuW2YpmUivsRL5EF(output)));
                lN6DyaPobZar9MgH9U(output);
                lN6DyaPobZar9MgH9U(cryptoStream);
                KhZqgwK59VRcG0GWO8(reader);
            }
            catch
            {
                tampered = true;
            }

            if (!tampered)
            {
                try
                {
                    FileStream file = new FileStream(assemblyPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    BinaryReader binaryReader = new BinaryReader(file);
                    byte[] buffer = new byte[65536];

                    // The first 152 bytes are hashed unchanged; with the PE header at offset 128
                    // this covers everything before the optional header.
                    I3h45RbU68quu6GsPt(hash, file, 152u, buffer);
                    // The two-byte optional-header magic decides the layout; 523 selects the wider
                    // form, whose fields before the data directories take 112 bytes instead of 96.
                    bool isPe32 = !(hCpZ3KlsJcRktWT7uH(binaryReader) == 523);
                    int headerLength = isPe32 ? 96 : 112;

                    KwPHCKicWtQMapLrPv(file, 152L);
                    h7GOZ9JHyqRGmb5LtR(file, buffer, 0, headerLength);
                    // Bytes 64–67 of the optional header hold the image checksum, which changes
                    // whenever the file is rewritten, so they are hashed as zeros.
                    buffer[64] = 0;
                    buffer[65] = 0;
                    buffer[66] = 0;
                    buffer[67] = 0;
                    Yab0uv32WvRYveoxfH(hash, buffer, 0, headerLength);

                    // The next 128 bytes are the sixteen 8-byte data directories; entry 4, the
                    // certificate table at bytes 32–39, is zeroed so that adding a certificate
                    // does not change the hash.
                    h7GOZ9JHyqRGmb5LtR(file, buffer, 0, 128);
                    buffer[32] = 0;
                    buffer[33] = 0;
                    buffer[34] = 0;
                    buffer[35] = 0;
                    buffer[36] = 0;
                    buffer[37] = 0;
                    buffer[38] = 0;
                    buffer[39] = 0;
                    Yab0uv32WvRYveoxfH(hash, buffer, 0, 128);

                    long sectionTable = M1G3baG89dW6FyaWAJ(file);
                    // Offset 134 holds the section count; each section-table entry is 40 bytes,
                    // and the whole table goes into the hash.
                    KwPHCKicWtQMapLrPv(file, 134L);
                    int sectionCount = hCpZ3KlsJcRktWT7uH(binaryReader);
                    KwPHCKicWtQMapLrPv(file, sectionTable);
                    I3h45RbU68quu6GsPt(hash, file, (uint) (sectionCount * 40), buffer);
                    long afterSections = M1G3baG89dW6FyaWAJ(file);

                    // Offset 360 or 376 is data directory 14, the CLR header; its RVA is mapped to
                    // a file offset through the section table.
                    KwPHCKicWtQMapLrPv(file, isPe32 ? 360L : 376L);
                    uint clrHeaderRva = CA53SLAxPeXxOlYecP(binaryReader);
                    uint clrHeaderOffset = FqtiggxrXWSOyjx0H0(clrHeaderRva, sectionCount, sectionTable, binaryReader);
                    // Offset 32 inside the CLR header holds the strong-name signature RVA and
                    // size, giving the byte range kept out of the hash.
                    KwPHCKicWtQMapLrPv(file, clrHeaderOffset + 32u);
                    uint signatureRva = CA53SLAxPeXxOlYecP(binaryReader);
                    uint signatureSize = CA53SLAxPeXxOlYecP(binaryReader);
                    long signatureOffset = FqtiggxrXWSOyjx0H0(signatureRva, sectionCount, sectionTable, binaryReader);
                    long signatureEnd = signatureOffset + signatureSize;
                    KwPHCKicWtQMapLrPv(file, afterSections);

                    for (int section = 0; section < sectionCount; section++)
                    {
                        // Offset 16 in a section entry holds the raw data size, followed by the
                        // raw data pointer.
                        KwPHCKicWtQMapLrPv(file, sectionTable + section * 40 + 16L);
                        uint remaining = CA53SLAxPeXxOlYecP(binaryReader);
                        uint rawDataPointer = CA53SLAxPeXxOlYecP(binaryReader);
                        KwPHCKicWtQMapLrPv(file, rawDataPointer);

                        while (remaining > 0u)
                        {
                            long position = M1G3baG89dW6FyaWAJ(file);
                            // Inside the signature range the reader jumps to its end; at position
                            // 1000 with signatureEnd 1128 and 500 bytes remaining, 128 are skipped
                            // and 372 remain.
                            if (signatureOffset <= position && position < signatureEnd)
                            {
                                uint skip = (uint) (signatureEnd - position);
                                // If the range covers the rest of the section, none of it is
                                // hashed.
                                if (skip >= remaining)
                                {
                                    break;
                                }

                                remaining -= skip;
                                KwPHCKicWtQMapLrPv(file, M1G3baG89dW6FyaWAJ(file) + skip);
                                continue;
                            }

                            if (position >= signatureEnd)
                            {
                                I3h45RbU68quu6GsPt(hash, file, remaining, buffer);
                                break;
                            }

                            // Before the range, only bytes up to its start or the section end are
                            // hashed; at position 800 with signatureOffset 900 and 500 remaining,
                            // the chunk is 100.
                            uint chunk = (uint) awcbArLJDgYOjoKFiW(signatureOffset - position, remaining);
                            I3h45RbU68quu6GsPt(hash, file, chunk, buffer);
                            remaining -= chunk;
                        }
                    }

                    // The zero-length final block completes the hash so its value can be read.
                    ICgYagdxx6499w5v0J(hash, new byte[0], 0, 0);
                    KwPHCKicWtQMapLrPv(file, signatureOffset);
                    byte[] signature = (byte[]) i64MYiufsM21NVJwoH(binaryReader, (int) signatureSize);
                    vNIQxFpl7rxp1FfDKN(signature);
                    // A failed signature check or any exception in this phase marks the assembly
                    // as tampered.
                    tampered = !jWoBw0QpqRZ4WEjUVf(JubNg19LV0, IAaipRee35gNGlHjPj(hash), hashOid, signature);
                }
                catch
                {
                    tampered = true;
                }
            }

            if (tampered)
            {
                // The message is built from the assembly's identity, with " is tampered."
                // appended.
                throw new Exception((string) fwF8OOr4RDul6Arbpf(Cx4YxjDEV917mRGboJ(FTSS2SnxOgeTO0tDxV(vHaWQjvDH4ANskdBbB(typeof(IntegrityVerifier).TypeHandle).Assembly)), " is tampered."));
            }
        }
    }
}
