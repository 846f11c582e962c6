/*
 * These helpers work on native containers by reading and writing fields at fixed byte offsets
 * instead of through typed members. They cover an append into a vector of 28-byte elements and a
 * case-folding wide-string compare that can ignore blanks. The JSON writer helpers push and pop
 * 8-byte Level records on the stack stored at writer offset 4; that stack grows through chn or cdp
 * and then cex. There are also a backward decimal formatter, an in-place removal of adjacent
 * duplicate pointers, and one partition step of a sort over 28-byte records. Many small accessors
 * return the address at offset 4 of their argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{

    /// <summary>
    /// Appends one element built from value to the vector. Offset 4 is the end of the used elements
    /// and offset 8 is the end of the storage. Each element takes 28 bytes, so after construction
    /// the end field advances by exactly 28.
    /// </summary>
    internal static unsafe void cbp(std.iu* vector, std.wstring* value)
    {
        // When the end equals the storage end, no free slot is left, so bsv is asked to make room
        // for one more element before anything is written.
        if (*(int*)((byte*)vector + 4) == *(int*)((byte*)vector + 8))
        {
            bsv(vector, 1u);
        }

        // The end pointer is read only after bsv returns, so it reflects whatever storage bsv set
        // up. The new element is built at this address.
        std.gw* slot = *(std.gw**)((byte*)vector + 4);
        std.gw* place = slot;
        bool constructed = false;

        // constructed becomes true only after beo returns. If beo throws, the finally block still
        // sees false and passes place and slot to delete, and the end field is left unchanged.
        try
        {
            if (slot != null)
            {
                beo(slot, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)place, (void*)slot);
            }
        }

        *(int*)((byte*)vector + 4) += 28;
    }


    /// <summary>
    /// Compares two strings and ignores leading and trailing blanks. When includemidblank is true
    /// it also ignores any run of blanks inside them. Only space, tab and line feed count as
    /// blanks. Returns 0 when the strings match. Returns -1 when left runs out first and 1 when
    /// right runs out first. Otherwise it returns the difference of the first differing pair of
    /// characters after FoldCase, e.g. 98 - 97 = 1 when 'b' meets 'a'.
    /// </summary>
    internal static unsafe long WStringCompare(std.wstring* l, std.wstring* r, [MarshalAs(UnmanagedType.U1)] bool includemidblank)
    {
        // In this wstring layout the capacity sits at offset 20. A capacity of 8 or more means the
        // characters live in a separate buffer whose pointer is stored at offset 0; below that
        // they are stored inline in the object itself.
        uint leftCapacity = *(uint*)((byte*)l + 20);
        char* leftData;
        if (leftCapacity >= 8)
        {
            leftData = *(char**)l;
        }
        else
        {
            leftData = (char*)l;
        }

        uint rightCapacity = *(uint*)((byte*)r + 20);
        char* rightData;
        if (rightCapacity >= 8)
        {
            rightData = *(char**)r;
        }
        else
        {
            rightData = (char*)r;
        }

        char* left = leftData;
        char* right = rightData;

        // Skipping leading blanks stops at the terminating NUL at the latest, because NUL is not a
        // blank.
        while (left[0] == 32 || left[0] == 9 || left[0] == 10)
        {
            left++;
        }

        while (right[0] == 32 || right[0] == 9 || right[0] == 10)
        {
            right++;
        }

        // The length is counted from the start of the data up to the first NUL, not read from the
        // stored size, so leftEnd points at the terminator. For example, " ab " gives length 4 and
        // leftEnd = data + 4.
        uint leftLength = 0u;
        if (leftData[0] != 0)
        {
            do
            {
                leftLength++;
            }
            while (leftData[leftLength] != 0);
        }

        char* leftEnd = leftData + leftLength;

        uint rightLength = 0u;
        if (rightData[0] != 0)
        {
            do
            {
                rightLength++;
            }
            while (rightData[rightLength] != 0);
        }

        char* rightEnd = rightData + rightLength;

        // Trailing blanks are trimmed, but never past left, so an all-blank string collapses to an
        // empty range. For example, "  " leaves left and leftEnd both at data + 2.
        while (leftEnd > left)
        {
            char last = leftEnd[-1];
            if (last != 32 && last != 9 && last != 10)
            {
                break;
            }

            leftEnd--;
        }

        while (rightEnd > right)
        {
            char last = rightEnd[-1];
            if (last != 32 && last != 9 && last != 10)
            {
                break;
            }

            rightEnd--;
        }

        // From here the two ranges are walked in step. Because both ends were trimmed, the last
        // character before leftEnd and the last one before rightEnd are never blanks.
        while (left < leftEnd)
        {
            // Right is exhausted while left still has characters. The blanks on the left are
            // skipped, but that skip cannot reach leftEnd, since the final character is not a
            // blank, so the check after the loop returns 1.
            if (right >= rightEnd)
            {
                while (left < leftEnd && (left[0] == 32 || left[0] == 9 || left[0] == 10))
                {
                    left++;
                }

                break;
            }

            // With includemidblank, a blank run on either side is skipped without being compared.
            // For example, "a b" against "ab": the 'a's match, the left blank run is skipped, the
            // 'b's match, both ends are reached, and the result is 0.
            if (includemidblank)
            {
                char leftChar = left[0];
                bool leftBlank = leftChar == 32 || leftChar == 9 || leftChar == 10;
                char rightChar = right[0];
                bool rightBlank = rightChar == 32 || rightChar == 9 || rightChar == 10;

                if (leftBlank && rightBlank)
                {
                    while (left < leftEnd && (left[0] == 32 || left[0] == 9 || left[0] == 10))
                    {
                        left++;
                    }

                    while (right < rightEnd && (right[0] == 32 || right[0] == 9 || right[0] == 10))
                    {
                        right++;
                    }

                    continue;
                }

                if (leftBlank)
                {
                    while (left < leftEnd && (left[0] == 32 || left[0] == 9 || left[0] == 10))
                    {
                        left++;
                    }

                    continue;
                }

                if (rightBlank)
                {
                    while (right < rightEnd && (right[0] == 32 || right[0] == 9 || right[0] == 10))
                    {
                        right++;
                    }

                    continue;
                }
            }

            // Characters are compared only after FoldCase is applied to both. The first pair that
            // differs decides the result, and the method returns at once.
            char leftFolded = FoldCase(left[0]);
            char rightFolded = FoldCase(right[0]);
            if (leftFolded != rightFolded)
            {
                return leftFolded - rightFolded;
            }

            left++;
            right++;
        }

        // Left ended inside the loop, so any blank run at right's current position is skipped.
        // Right then equals rightEnd only if nothing but blanks remained on that side.
        while (right < rightEnd && (right[0] == 32 || right[0] == 9 || right[0] == 10))
        {
            right++;
        }

        // Reaching both ends means the strings matched and the result is 0. Having text left only
        // on the right gives -1, and text left only on the left gives 1.
        if (left == leftEnd)
        {
            if (right == rightEnd)
            {
                return 0L;
            }

            return -1L;
        }

        if (right == rightEnd)
        {
            return 1L;
        }

        return FoldCase(left[0]) - FoldCase(right[0]);
    }


    internal static unsafe void cce(std.na* self, char** _Ptr)
    {
    }


    internal static unsafe void ccf(std.no* self, std.kp** _Ptr)
    {
    }


    internal static unsafe void cch(std.nq* self, std.lv** _Ptr)
    {
    }


    internal static unsafe void cci(std.nr* self, std.mc** _Ptr)
    {
    }


    /// <summary>
    /// Forwards to cdg by reinterpreting self as std.ol, the same call that ccu makes.
    /// </summary>
    internal static unsafe void ccn(std.ok* self)
    {
        cdg((std.ol*)self);
    }


    /// <summary>
    /// Ends an array. Writer offset 16 is the top field (stack offset 12) of the Level stack at
    /// writer offset 4, so subtracting 8 pops the one 8-byte Level that ccp pushed. ccw is then
    /// called and its result returned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cco(rapidjson.Writer* writer, uint elementCount)
    {
        *(int*)((byte*)writer + 16) -= 8;
        return ccw(writer);
    }


    /// <summary>
    /// Starts an array. ccv runs with kArrayType, then ceq pushes one Level. The int at offset 0
    /// and the byte at offset 4 are rapidjson's value count and in-array flag; they are set to 0
    /// and 1. ccx's result is returned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ccp(rapidjson.Writer* writer)
    {
        ccv(writer, rapidjson.Type.kArrayType);
        void* slot = (void*)ceq((rapidjson.@internal.Stack*)((byte*)writer + 4), 1u);
        rapidjson.Writer.Level* level = (rapidjson.Writer.Level*)slot;
        // The finally block frees the pushed slot only if initializing it throws. Initialization
        // is skipped when ceq yields null.
        bool constructed = false;
        try
        {
            if (slot != null)
            {
                *(int*)slot = 0;
                *((sbyte*)slot + 4) = 1;
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)level, slot);
            }
        }

        return ccx(writer);
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ccq(rapidjson.Writer* writer, uint memberCount)
    {
        *(int*)((byte*)writer + 16) -= 8;
        return ccy(writer);
    }


    /// <summary>
    /// Starts an object. This mirrors ccp, except that it passes kObjectType to ccv, stores 0 in
    /// the in-array byte and returns ccz's result. ccq pops the Level again.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ccr(rapidjson.Writer* writer)
    {
        ccv(writer, rapidjson.Type.kObjectType);
        void* slot = (void*)ceq((rapidjson.@internal.Stack*)((byte*)writer + 4), 1u);
        rapidjson.Writer.Level* level = (rapidjson.Writer.Level*)slot;
        bool constructed = false;
        try
        {
            if (slot != null)
            {
                *(int*)slot = 0;
                *((sbyte*)slot + 4) = 0;
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)level, slot);
            }
        }

        return ccz(writer);
    }


    /// <summary>
    /// Resizes the string's buffer to _Newcap, the number of characters it can hold. Nothing
    /// happens when the current size (offset 16) exceeds _Newcap or when the capacity (offset 20)
    /// already equals it.
    /// </summary>
    internal static unsafe void cct(std.wstring* text, uint _Newcap)
    {
        uint size = *(uint*)((byte*)text + 16);
        if (size <= _Newcap && *(uint*)((byte*)text + 20) != _Newcap)
        {
            uint oldSize = size;
            // Only when bvd reports success are the size restored and the terminator rewritten.
            // The data pointer is chosen again afterwards because the inline or heap choice
            // depends on the new capacity.
            if (bvd(text, _Newcap, true))
            {
                *(uint*)((byte*)text + 16) = oldSize;
                char* data;
                if (*(uint*)((byte*)text + 20) >= 8)
                {
                    data = *(char**)text;
                }
                else
                {
                    data = (char*)text;
                }

                data[oldSize] = '\0';
            }
        }
    }


    internal static unsafe void ccu(std.ol* self)
    {
        cdg(self);
    }


    /// <summary>
    /// Writes the decimal digits of _UVal backwards into the space that ends just before _RNext,
    /// and returns a pointer to the first digit. For example, 407 stores '7', then '0', then '4',
    /// and the returned pointer is at '4'. The do-while makes 0 produce a single '0', and a uint
    /// never needs more than 10 characters.
    /// </summary>
    internal static unsafe char* cdm(char* _RNext, uint _UVal)
    {
        uint value = _UVal;
        do
        {
            --_RNext;
            uint quotient = value / 10;
            // value - quotient * 10 is the lowest digit, and adding 48 turns it into its ASCII
            // digit character.
            _RNext[0] = (char)((int)value - (int)quotient * 10 + 48);
            value = quotient;
        }
        while (value != 0);

        return _RNext;
    }


    /// <summary>
    /// Grows the byte stack so that count more bytes fit. It matches chn, except that count here is
    /// a byte count rather than a number of 8-byte Levels.
    /// </summary>
    internal static unsafe void cdp(rapidjson.@internal.Stack* stack, uint count)
    {
        uint newCapacity;
        uint stackStart = *(uint*)((byte*)stack + 8);
        // With no buffer yet (offset 8), an allocator is created on demand if offset 0 is empty.
        // It is stored as both the allocator (offset 0) and the owned allocator (offset 4), and
        // the first capacity is the initial capacity at offset 20.
        if (stackStart == 0u)
        {
            if (*(int*)stack == 0)
            {
                rapidjson.CrtAllocator* allocator = (rapidjson.CrtAllocator*)@new(1u);
                *(rapidjson.CrtAllocator**)stack = allocator;
                *(rapidjson.CrtAllocator**)((byte*)stack + 4) = allocator;
            }

            newCapacity = *(uint*)((byte*)stack + 20);
        }
        else
        {
            newCapacity = *(uint*)((byte*)stack + 16) - stackStart;
            // An existing capacity grows by half, rounded up. For example, 256 becomes 256 + 128 =
            // 384, and 5 becomes 5 + 3 = 8.
            newCapacity = ((newCapacity + 1u) >> 1) + newCapacity;
        }

        // If 1.5 times the old capacity is still too small, the capacity becomes the used bytes
        // plus count, so a single large request always fits.
        uint newSize = (uint)(*(int*)((byte*)stack + 12) - *(int*)((byte*)stack + 8)) + count;
        if (newCapacity < newSize)
        {
            newCapacity = newSize;
        }

        cex(stack, newCapacity);
    }


    /// <summary>
    /// Looks up a node for value with cfv, then has cfw write into result using the node and the
    /// data at node offset 16. The same result pointer is returned.
    /// </summary>
    internal static unsafe std.oa* cdv(std.ga* tree, std.oa* result, std.hu* value)
    {
        std.lv* node = cfv((std.lz*)tree, value);
        cfw(tree, result, false, (std.jr*)((byte*)node + 16), node);
        return result;
    }


    /// <summary>
    /// Reserves count Levels of 8 bytes each on the stack and returns the old top as the start of
    /// the reserved space. For example, count 1 moves the top (offset 12) forward by 8.
    /// </summary>
    internal static unsafe rapidjson.Writer.Level* ceq(rapidjson.@internal.Stack* stack, uint count)
    {
        uint size = count * 8u;
        // The check uses >=, so the stack also grows when the request would fill the buffer
        // exactly. The top is read only after chn runs, because growing can move the buffer.
        if ((uint)(*(int*)((byte*)stack + 12) + (int)size) >= *(uint*)((byte*)stack + 16))
        {
            chn(stack, count);
        }

        uint top = *(uint*)((byte*)stack + 12);
        *(int*)((byte*)stack + 12) = (int)(top + size);
        return (rapidjson.Writer.Level*)top;
    }


    internal static unsafe void ces(std.wistream.sentry* sentry)
    {
        cey((std.wistream._Sentry_base*)sentry);
    }


    /// <summary>
    /// Moves the stack into a buffer of newCapacity bytes with realloc. The used byte count is
    /// taken before the call, so the top can be placed at the same distance from the new start. The
    /// end (offset 16) becomes start + newCapacity, and a capacity of 0 frees the buffer and sets
    /// the start to null.
    /// </summary>
    internal static unsafe void cex(rapidjson.@internal.Stack* stack, uint newCapacity)
    {
        void* newStack;
        byte* oldStack = *(byte**)((byte*)stack + 8);
        uint size = (uint)(*(byte**)((byte*)stack + 12) - oldStack);
        if (newCapacity == 0u)
        {
            free(oldStack);
            newStack = null;
        }
        else
        {
            newStack = realloc(oldStack, newCapacity);
        }

        *(void**)((byte*)stack + 8) = newStack;
        *(byte**)((byte*)stack + 12) = (byte*)newStack + size;
        *(byte**)((byte*)stack + 16) = (byte*)newStack + newCapacity;
    }


    /// <summary>
    /// Removes adjacent duplicates in place by comparing the pointer values with ==, and returns
    /// the new logical end. For example, [A, A, B, B, C] becomes [A, B, C, ...] and the result is
    /// _First + 3. Slots past the new end keep whatever they held. A range without duplicates is
    /// never written to and _Last is returned.
    /// </summary>
    internal static unsafe IStream** cfn(IStream** _First, IStream** _Last, std.fq* _Pred)
    {
        if (_First != _Last)
        {
            IStream** kept = _First;
            _First++;
            while (_First != _Last)
            {
                // At the first duplicate the method switches to compacting. Each later value that
                // differs from the last kept one is copied into the slot after it.
                if (*kept == *_First)
                {
                    _First++;
                    while (_First != _Last)
                    {
                        IStream* current = *_First;
                        if (*kept != current)
                        {
                            kept++;
                            *kept = current;
                        }

                        _First++;
                    }

                    return kept + 1;
                }

                kept = _First;
                _First++;
            }
        }

        return _Last;
    }


    /// <summary>
    /// cgr, cgt, cgu, cgv and cgw each build an iterator by storing a raw element pointer in its
    /// first field, and return the same iterator pointer.
    /// </summary>
    internal static unsafe std.oq* cgr(std.oq* iterator, std.gw* pointer)
    {
        *(std.gw**)iterator = pointer;
        return iterator;
    }


    /// <summary>
    /// Copies the pointers in [_First, _Last) to _Dest with memmove, so the two ranges may overlap.
    /// It returns the end of the destination range, _Dest plus the same byte distance.
    /// </summary>
    internal static unsafe IStream** cgs(IStream** _First, IStream** _Last, IStream** _Dest)
    {
        uint byteCount = (uint)((byte*)_Last - (byte*)_First);
        memmove((void*)_Dest, (void*)_First, byteCount);
        return (IStream**)((byte*)_Dest + byteCount);
    }


    internal static unsafe std.ot* cgt(std.ot* iterator, byte* pointer)
    {
        *(byte**)iterator = pointer;
        return iterator;
    }


    internal static unsafe std.ou* cgu(std.ou* iterator, std.wstring* pointer)
    {
        *(std.wstring**)iterator = pointer;
        return iterator;
    }


    internal static unsafe std.ov* cgv(std.ov* iterator, int* pointer)
    {
        *(int**)iterator = pointer;
        return iterator;
    }


    internal static unsafe std.ow* cgw(std.ow* iterator, cmdkey* pointer)
    {
        *(cmdkey**)iterator = pointer;
        return iterator;
    }


    /// <summary>
    /// Grows the Level stack so that count more 8-byte Levels fit. The allocator and capacity rules
    /// are the same as in cdp, but the needed size is count * 8 plus the bytes already in use.
    /// </summary>
    internal static unsafe void chn(rapidjson.@internal.Stack* stack, uint count)
    {
        uint newCapacity;
        uint stackStart = *(uint*)((byte*)stack + 8);
        if (stackStart == 0u)
        {
            if (*(int*)stack == 0)
            {
                rapidjson.CrtAllocator* allocator = (rapidjson.CrtAllocator*)@new(1u);
                *(rapidjson.CrtAllocator**)stack = allocator;
                *(rapidjson.CrtAllocator**)((byte*)stack + 4) = allocator;
            }

            newCapacity = *(uint*)((byte*)stack + 20);
        }
        else
        {
            newCapacity = *(uint*)((byte*)stack + 16) - stackStart;
            newCapacity = ((newCapacity + 1u) >> 1) + newCapacity;
        }

        uint newSize = count * 8u + *(uint*)((byte*)stack + 12) - *(uint*)((byte*)stack + 8);
        if (newCapacity < newSize)
        {
            newCapacity = newSize;
        }

        cex(stack, newCapacity);
    }


    /// <summary>
    /// Many of these accessors return the address at offset 4 of their argument. The paired methods
    /// (cim, cis, clg, cly, cmk, coa, crx) pass that same address on to their callees.
    /// </summary>
    internal static unsafe void* chy(std.ox* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void cia(std.ox* self)
    {
        // Calls CoUninitialize for the calling thread. self is not read.
        CoUninitialize();
    }


    internal static unsafe void* cie(std.oy* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cik(std.oz* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void cim(std.oz* self)
    {
        bkj((aa.__l2.eq*)((byte*)self + 4));
    }


    internal static unsafe void* ciq(std.pa* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void cis(std.pa* self)
    {
        bki((o.__l2.ep*)((byte*)self + 4));
    }


    internal static unsafe void* ciw(std.pb* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cjc(std.pc* self)
    {
        return (byte*)self + 4;
    }


    /// <summary>
    /// Unlike its siblings, this reads the int stored at offset 4 and uses that value as a std.it
    /// pointer for bld, rather than passing the address of offset 4.
    /// </summary>
    internal static unsafe void cje(std.pc* self, find_pkginfo* info)
    {
        bld((std.it*)(*(int*)((byte*)self + 4)), info);
    }


    internal static unsafe void* cji(std.pd* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cjo(std.pe* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cju(std.pf* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cka(std.pg* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* ckg(std.ph* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* ckm(std.pi* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cks(std.pj* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cky(std.pk* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cle(std.pl* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void clg(std.pl* self)
    {
        bhg((al.__l9.dy*)((byte*)self + 4));
    }


    internal static unsafe void* clk(std.pm* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* clq(std.pn* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* clw(std.po* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void cly(std.po* self)
    {
        bgy((ak.__l9.dv*)((byte*)self + 4));
    }


    internal static unsafe void* cmc(std.pp* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cmi(std.pq* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void cmk(std.pq* self)
    {
        bgx((ak.__l6.dt*)((byte*)self + 4));
    }


    internal static unsafe void* cmo(std.pr* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cmu(std.ps* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cna(std.pt* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cng(std.pu* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cnm(std.pv* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cns(std.pw* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cny(std.px* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void coa(std.px* self)
    {
        bgj((ai.__l16.di*)((byte*)self + 4));
    }


    internal static unsafe void* coe(std.py* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cok(std.pz* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* coq(std.qa* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void* cow(std.qb* self)
    {
        return (byte*)self + 4;
    }


    /// <summary>
    /// Each pair copies one field of a container into an iterator. The field at offset 4 goes
    /// through blr, blx and bme; the field at offset 0 goes through bls, bly and bmf. For std.iu,
    /// offset 4 is the end field that cbp checks and advances.
    /// </summary>
    internal static unsafe std.fu* blr(std.jk* self, std.fu* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }


    internal static unsafe std.fu* bls(std.jk* self, std.fu* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }


    internal static unsafe std.fv* blx(std.iu* self, std.fv* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }


    internal static unsafe std.fv* bly(std.iu* self, std.fv* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }


    internal static unsafe std.fw* bme(std.jl* self, std.fw* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }


    internal static unsafe std.fw* bmf(std.jl* self, std.fw* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }


    /// <summary>
    /// Performs one partition step over records of 28 bytes: an int at offset 0 and a string key at
    /// offset 4 that bqv compares. When it finishes, keys less than the pivot come first, then the
    /// pivot range, then greater keys. It writes the bounds of that range, [pivotFirst, pivotLast),
    /// into result.
    /// </summary>
    internal static unsafe std.qc* cpv(std.qc* result, std.jt* _First, std.jt* _Last, ag.__l21.cw* _Pred)
    {
        // The middle record sits at half the element count from _First. For example, 7 records
        // give 3 * 28 = 84 bytes. csw is run on the first, middle and last records before the
        // middle one is used as the pivot.
        std.jt* middle = (std.jt*)(((byte*)_Last - (byte*)_First) / 28 / 2 * 28 + (byte*)_First);
        csw(_First, middle, (std.jt*)((byte*)_Last - 28), _Pred);
        std.jt* pivotFirst = middle;
        std.jt* pivotLast = (std.jt*)((byte*)middle + 28);

        // Two keys count as equal when neither is less than the other, that is, when bqv is >= 0
        // in both directions. The pivot range first grows leftwards over neighbours equal to the
        // pivot.
        if (_First < pivotFirst)
        {
            std.@string* key = (std.@string*)((byte*)pivotFirst + 4);
            while (bqv((std.@string*)((byte*)key - 28), key) >= 0 && bqv(key, (std.@string*)((byte*)key - 28)) >= 0)
            {
                pivotFirst = (std.jt*)((byte*)pivotFirst - 28);
                key = (std.@string*)((byte*)key - 28);
                if (_First >= pivotFirst)
                {
                    break;
                }
            }
        }

        // The range then grows rightwards over neighbours equal to the pivot. Each comparison is
        // made against the key at pivotFirst.
        if (pivotLast < _Last)
        {
            std.@string* key = (std.@string*)((byte*)pivotLast + 4);
            while (bqv(key, (std.@string*)((byte*)pivotFirst + 4)) >= 0 && bqv((std.@string*)((byte*)pivotFirst + 4), key) >= 0)
            {
                pivotLast = (std.jt*)((byte*)pivotLast + 28);
                key = (std.@string*)((byte*)key + 28);
                if (pivotLast >= _Last)
                {
                    break;
                }
            }
        }

        // greaterFirst scans from the right of the pivot range towards _Last, and greaterLast
        // scans from its left towards _First.
        std.jt* greaterFirst = pivotLast;
        std.jt* greaterLast = pivotFirst;
        while (true)
        {
            if (greaterFirst < _Last)
            {
                do
                {
                    // A record greater than the pivot stays where it is. An equal one is swapped
                    // to pivotLast, extending the range. A smaller one stops the scan, because it
                    // belongs on the left.
                    if (bqv((std.@string*)((byte*)pivotFirst + 4), (std.@string*)((byte*)greaterFirst + 4)) >= 0)
                    {
                        if (bqv((std.@string*)((byte*)greaterFirst + 4), (std.@string*)((byte*)pivotFirst + 4)) < 0)
                        {
                            break;
                        }

                        std.jt* target = pivotLast;
                        pivotLast = (std.jt*)((byte*)pivotLast + 28);
                        // Swaps swap the int by hand and the strings through bvs.
                        if (target != greaterFirst)
                        {
                            int first = *(int*)target;
                            *(int*)target = *(int*)greaterFirst;
                            *(int*)greaterFirst = first;
                            bvs((std.@string*)((byte*)target + 4), (std.@string*)((byte*)greaterFirst + 4));
                        }
                    }

                    greaterFirst = (std.jt*)((byte*)greaterFirst + 28);
                }
                while (greaterFirst < _Last);
            }

            if (_First < greaterLast)
            {
                do
                {
                    std.jt* previous = (std.jt*)((byte*)greaterLast - 28);
                    // Moving left, a smaller record stays, an equal one joins the range at
                    // pivotFirst - 1, and a greater one stops the scan.
                    if (bqv((std.@string*)((byte*)previous + 4), (std.@string*)((byte*)pivotFirst + 4)) >= 0)
                    {
                        if (bqv((std.@string*)((byte*)pivotFirst + 4), (std.@string*)((byte*)previous + 4)) < 0)
                        {
                            break;
                        }

                        pivotFirst = (std.jt*)((byte*)pivotFirst - 28);
                        if (pivotFirst != previous)
                        {
                            int first = *(int*)pivotFirst;
                            *(int*)pivotFirst = *(int*)previous;
                            *(int*)previous = first;
                            bvs((std.@string*)((byte*)pivotFirst + 4), (std.@string*)((byte*)previous + 4));
                        }
                    }

                    greaterLast = (std.jt*)((byte*)greaterLast - 28);
                }
                while (_First < greaterLast);
            }

            // The left scan is exhausted. If the right scan is too, partitioning is complete.
            // Otherwise the smaller record found on the right is rotated into place and the pivot
            // range shifts one slot to the right.
            if (greaterLast == _First)
            {
                if (greaterFirst == _Last)
                {
                    break;
                }

                if (pivotLast != greaterFirst && pivotFirst != pivotLast)
                {
                    int first = *(int*)pivotFirst;
                    *(int*)pivotFirst = *(int*)pivotLast;
                    *(int*)pivotLast = first;
                    bvs((std.@string*)((byte*)pivotFirst + 4), (std.@string*)((byte*)pivotLast + 4));
                }

                pivotLast = (std.jt*)((byte*)pivotLast + 28);
                std.jt* target = greaterFirst;
                std.jt* source = pivotFirst;
                pivotFirst = (std.jt*)((byte*)pivotFirst + 28);
                greaterFirst = (std.jt*)((byte*)greaterFirst + 28);
                if (source != target)
                {
                    int first = *(int*)source;
                    *(int*)source = *(int*)target;
                    *(int*)target = first;
                    bvs((std.@string*)((byte*)source + 4), (std.@string*)((byte*)target + 4));
                }
            }
            else if (greaterFirst == _Last)
            {
                greaterLast = (std.jt*)((byte*)greaterLast - 28);
                pivotFirst = (std.jt*)((byte*)pivotFirst - 28);
                if (greaterLast != pivotFirst)
                {
                    int first = *(int*)greaterLast;
                    *(int*)greaterLast = *(int*)pivotFirst;
                    *(int*)pivotFirst = first;
                    bvs((std.@string*)((byte*)greaterLast + 4), (std.@string*)((byte*)pivotFirst + 4));
                }

                pivotLast = (std.jt*)((byte*)pivotLast - 28);
                if (pivotFirst != pivotLast)
                {
                    int first = *(int*)pivotFirst;
                    *(int*)pivotFirst = *(int*)pivotLast;
                    *(int*)pivotLast = first;
                    bvs((std.@string*)((byte*)pivotFirst + 4), (std.@string*)((byte*)pivotLast + 4));
                }
            }
            else
            {
                // Both scans stopped at records on the wrong side, so they are exchanged and both
                // scans continue.
                greaterLast = (std.jt*)((byte*)greaterLast - 28);
                if (greaterFirst != greaterLast)
                {
                    int first = *(int*)greaterFirst;
                    *(int*)greaterFirst = *(int*)greaterLast;
                    *(int*)greaterLast = first;
                    bvs((std.@string*)((byte*)greaterFirst + 4), (std.@string*)((byte*)greaterLast + 4));
                }

                greaterFirst = (std.jt*)((byte*)greaterFirst + 28);
            }
        }

        *(std.jt**)result = pivotFirst;
        *(std.jt**)((byte*)result + 4) = pivotLast;
        return result;
    }


    internal static unsafe void* crj(std.qe* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void crl(std.qe* self, uint* value)
    {
    }


    internal static unsafe void* crp(std.qf* self)
    {
        return (byte*)self + 4;
    }


    internal static unsafe void crr(std.qf* self, uint* value)
    {
    }


    internal static unsafe void* crv(std.qg* self)
    {
        return (byte*)self + 4;
    }


    /// <summary>
    /// Passes the storage at offset 4, together with first and second, to bdo.
    /// </summary>
    internal static unsafe void crx(std.qg* self, std.wstring* first, std.wstring* second)
    {
        bdo((q.__l2.fo*)((byte*)self + 4), first, second);
    }


    internal static unsafe void* csb(std.qh* self)
    {
        return (byte*)self + 4;
    }
}
