/*
 * The tests check that conversions between managed text and native buffers copy the right number
 * of characters or bytes and write a terminator. The marshalers and holders write a pointer into
 * caller storage and free the native block on Dispose, and the tests compare the block's first
 * bytes before and after freeing. The copy tests free the source first to show that each copy owns
 * its own buffer until Destroy.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using msclr.interop;
using Xunit;

// Native strings and buffers, their marshaling, native errors and the container data transfer.
public unsafe class NativeStringTests
{
    [Fact]
    public void ConvertFromSecureStringGivesBackTheText()
    {
        var secure = new SecureString();
        foreach (char c in "s3cret")
            secure.AppendChar(c);
        Assert.Equal("s3cret", TypeConverter.ConvertFromSecureString(secure));
    }

    [Fact]
    public void ConvertFromByteCopiesExactlySizeBytes()
    {
        byte* bytes = stackalloc byte[] { 1, 2, 3, 4, 5, 6 };
        // The source holds six bytes, but only the first four may be copied.
        Assert.Equal(new byte[] { 1, 2, 3, 4 }, TypeConverter.ConvertFromByte(bytes, 4));
    }

    [Fact]
    public void UnicodeStringMarshalerWritesACopyAndFreesIt()
    {
        ushort* text;
        // "Grüße" has five UTF-16 units, so the terminator the marshaler writes sits at index 5.
        var marshaler = new UnicodeStringMarshaler(&text, "Grüße");
        Assert.Equal("Grüße", new string((char*)text));
        Assert.Equal(0, text[5]);

        // Freeing a block, glibc writes its free-list links over the block's first bytes.
        long start = *(long*)text;
        marshaler.Dispose();
        Assert.NotEqual(start, *(long*)text);
    }

    [Fact]
    public void MarshalingANullStringGivesANullPointer()
    {
        // The pointer starts as 1 so the assert can see that marshaling null overwrites it with
        // null.
        ushort* text = (ushort*)1;
        new UnicodeStringMarshaler(&text, null).Dispose();
        Assert.True(text == null);
    }

    [Fact]
    public void NativeBufferHolderWritesAnAnsiCopyAndFreesIt()
    {
        sbyte* text;
        var holder = new NativeBufferHolder(&text, "ansi text");
        Assert.Equal("ansi text", new string(text));
        // "ansi text" has nine single-byte characters, so the terminator sits at index 9.
        Assert.Equal(0, text[9]);

        long start = *(long*)text;
        holder.Dispose();
        Assert.NotEqual(start, *(long*)text);
    }

    private sealed class Disposable : IDisposable
    {
        internal int Disposals;
        public void Dispose() => Disposals++;
    }

    [Fact]
    public void MarshalContextDisposesEachDisposableInItsCleanUpList()
    {
        var first = new Disposable();
        var second = new Disposable();
        var context = new marshal_context();
        context._clean_up_list.AddLast(first);
        // The string is not disposable, and Dispose must skip it while still reaching the
        // disposable entry after it.
        context._clean_up_list.AddLast("not disposable");
        context._clean_up_list.AddLast(second);

        context.Dispose();
        Assert.Equal(1, first.Disposals);
        Assert.Equal(1, second.Disposals);
    }

    [Fact]
    public void UnistringCopyOutlivesItsSourceUntilDestroyed()
    {
        Draco.unistring source, copy;
        // The using block frees the source text before the copy is read, so the copy must hold its
        // own buffer.
        using (new UnicodeStringMarshaler((ushort**)&source, "segment"))
            Draco.unistring.CopyFrom(&copy, &source);
        Assert.Equal("segment", TypeConverter.ConvertFromUnistring(&copy));

        // The unistring copy is passed to the NativeValueBuffer accessor to get the address of its
        // characters.
        long* text = (long*)Module1.GetStringChars((std.NativeValueBuffer*)&copy);
        long start = *text;
        Draco.unistring.Destroy(&copy);
        // After Destroy, converting the copy gives null instead of the old text.
        Assert.Null(TypeConverter.ConvertFromUnistring(&copy));
        Assert.NotEqual(start, *text);
    }

    [Fact]
    public void NativeValueBufferCopyOutlivesItsSourceUntilDestroyed()
    {
        std.NativeValueBuffer source, copy;
        using (new UnicodeStringMarshaler((ushort**)&source, "value"))
            std.NativeValueBuffer.CopyFrom(&copy, &source);
        long* text = (long*)Module1.GetStringChars(&copy);
        Assert.Equal("value", new string((char*)text));

        long start = *text;
        std.NativeValueBuffer.Destroy(&copy);
        // After Destroy the buffer reports a null character pointer.
        Assert.True(Module1.GetStringChars(&copy) == null);
        Assert.NotEqual(start, *text);
    }

    [Fact]
    public void ManagedErrorReleasesTheNativeErrorOnce()
    {
        var native = new IError();
        var error = new ManagedError(&native);
        error.Dispose();
        // The second Dispose must not release the native error again, so the release count stays
        // at 1.
        error.Dispose();
        Assert.Equal(1, native.mReleases);
    }

    [Fact]
    public void DoTransferReachesTheNativeModel()
    {
        var native = new IContainerDataTransferModelWrapper();
        // One DoTransfer call has to reach the native model exactly once.
        new ContainerDataTransferModelInterop(&native).DoTransfer();
        Assert.Equal(1, native.mTransfers);
    }
}
