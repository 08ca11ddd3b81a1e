using System;

using System.CodeDom.Compiler;
using System.Resources;
using System.Globalization;
using System.ComponentModel;
using System.Diagnostics;

namespace AppResources {
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode()]
    internal class Resources2 {
        static ResourceManager resourceMan;
        
        static CultureInfo resourceCulture;
        
        internal Resources2() {
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager temp = new ResourceManager(StringTable.ReadString(890), typeof(Resources2).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Icon App {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(961), resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}




namespace AppResources {
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Threading;
    
    internal class StringTable {
        
        internal readonly static byte[] data;
        
        static StringTable() {
            if ((data == null)) {
                Assembly assembly = Assembly.GetExecutingAssembly();
                Stream stream = assembly.GetManifestResourceStream((assembly.GetName().Name + assembly.GetName().Name));
                data = PayloadReader.ReadPayload(stream);
            }
        }
        
        internal static string ReadString(int offset) {
            int length = 0;
            if (((StringTable.data[offset] & 128) 
                        == 0)) {
                length = StringTable.data[offset];
                offset += 1;
            }
            else {
                if (((StringTable.data[offset] & 64) 
                            == 0)) {
                    length = ((StringTable.data[offset] & ~128) 
                                * 256);
                    length = (length + StringTable.data[(offset + 1)]);
                    offset += 2;
                }
                else {
                    length = ((StringTable.data[offset] & ~192) 
                                * 16777216);
                    length = (length + (StringTable.data[(offset + 1)] 
                                    * 65536));
                    length = (length + (StringTable.data[(offset + 2)] 
                                    * 256));
                    length = (length + StringTable.data[(offset + 3)]);
                    offset += 4;
                }
            }
            if ((length < 1)) {
                return string.Empty;
            }
            string text = System.Text.Encoding.Unicode.GetString(StringTable.data, offset, length);
            return String.Intern(text);
        }
    }
    
    internal class PayloadReader {
        
        static MemoryStream decryptBuffer;
        
        static MemoryStream inflateBuffer;
        
        static object syncRoot;
        
        static int decryptCapacity;
        
        static int inflateCapacity;
        
        static PayloadReader() {
            decryptCapacity = int.MaxValue;
            inflateCapacity = int.MinValue;
            decryptBuffer = null;
            inflateBuffer = null;
            syncRoot = new Object();
        }
        
        internal static byte[] ReadPayload(Stream input) {
            try {
                Monitor.Enter(PayloadReader.syncRoot);
                MemoryStream result = null;
                byte flags = ((byte)(input.ReadByte()));
                if (((flags & 1) 
                            != 0)) {
                    DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                    byte[] iv = new byte[8];
                    input.Read(iv, 0, 8);
                    des.IV = iv;
                    byte[] key = new byte[8];
                    input.Read(key, 0, 8);
                    bool keyIsEmpty = true;
                    for (int i = 0; (i < key.Length); i++) {
                        if ((key[i] != 0)) {
                            keyIsEmpty = false;
                            break;
                        }
                    }
                    if (keyIsEmpty) {
                        key = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
                    }
                    des.Key = key;
                    if ((decryptBuffer == null)) {
                        if ((PayloadReader.decryptCapacity == int.MaxValue)) {
                            decryptBuffer = new MemoryStream(((int)(input.Length)));
                        }
                        else {
                            decryptBuffer = new MemoryStream(PayloadReader.decryptCapacity);
                        }
                    }
                    decryptBuffer.Position = 0;
                    ICryptoTransform decryptor = des.CreateDecryptor();
                    int inputBlockSize = decryptor.InputBlockSize;
                    byte[] outputBlock = new byte[decryptor.OutputBlockSize];
                    byte[] inputBlock = new byte[decryptor.InputBlockSize];
                    int position = ((int)(input.Position));
                    while (((position + inputBlockSize) 
                                < input.Length)) {
                        input.Read(inputBlock, 0, inputBlockSize);
                        int written = decryptor.TransformBlock(inputBlock, 0, inputBlockSize, outputBlock, 0);
                        decryptBuffer.Write(outputBlock, 0, written);
                        position = (position + inputBlockSize);
                    }
                    input.Read(inputBlock, 0, ((int)((input.Length - position))));
                    byte[] finalBlock = decryptor.TransformFinalBlock(inputBlock, 0, ((int)((input.Length - position))));
                    decryptBuffer.Write(finalBlock, 0, finalBlock.Length);
                    input = decryptBuffer;
                    input.Position = 0;
                    result = decryptBuffer;
                }
                if (((flags & 2) 
                            != 0)) {
                    try {
                        if ((inflateBuffer == null)) {
                            if ((PayloadReader.inflateCapacity == int.MinValue)) {
                                inflateBuffer = new MemoryStream(((int)(input.Length)) * 2);
                            }
                            else {
                                inflateBuffer = new MemoryStream(PayloadReader.inflateCapacity);
                            }
                        }
                        inflateBuffer.Position = 0;
                        DeflateStream deflate = new DeflateStream(input, CompressionMode.Decompress);
                        int bufferSize = 1000;
                        byte[] buffer = new byte[bufferSize];
                        int read;
                        do {
                            read = deflate.Read(buffer, 0, bufferSize);
                            if ((read > 0)) {
                                inflateBuffer.Write(buffer, 0, read);
                            }
                        }
                        while ((read >= bufferSize));
                        result = inflateBuffer;
                    }
                    catch (Exception) {
                    }
                }
                if ((result != null)) {
                    return result.ToArray();
                }
                byte[] raw = new byte[(input.Length - input.Position)];
                input.Read(raw, 0, raw.Length);
                return raw;
            }
            finally {
                Monitor.Exit(PayloadReader.syncRoot);
            }
        }
    }
}
