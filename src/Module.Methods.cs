/*
 * Implements, as static functions over raw pointers, the member functions of native value types:
 * rectangles, vectors, colours, 4x4 matrices, planes, images, windows, GL state caches, byte
 * strings, a uint array and a linked list of texture entries. Each function takes the object as
 * its first pointer and reads or writes fields at fixed byte offsets, so those offsets are the
 * layouts, and a field moved in one function must move in every function that touches it.
 * Constructors set fields and return the same pointer; destructors free owned blocks with delete
 * and reset the fields. Window input flows from WindowProc through WindowSetVariable into Window
 * fields that the getters read back. Addresses are kept in 32-bit int fields, so these layouts
 * hold only where pointers are 4 bytes.
 */
using System;
using System.Runtime.CompilerServices;

internal unsafe partial class Module
{
    /// <summary>
    /// A Button holds two corners, not a size: left x at 0, top y at 4, right edge at 8 and bottom
    /// edge at 12, as ButtonSet and ButtonGet show. Zeroing all four gives a degenerate rectangle
    /// that ButtonContains still matches at the single point (0,0), because its bounds are
    /// inclusive.
    /// </summary>
    [SpecialName]
    public static GENTS.Button* ButtonConstruct(GENTS.Button* self)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Width and height become the far corner when stored: ButtonSet(b, 10, 20, 100, 50) writes 10,
    /// 20, 110 and 70. A negative width or height puts the far edge before the near one, and
    /// ButtonContains then matches no point.
    /// </summary>
    public static void ButtonSet(GENTS.Button* self, int x, int y, int wid, int hit)
    {
        *(int*)self = x;
        *(int*)((byte*)self + 4) = y;
        *(int*)((byte*)self + 8) = x + wid;
        *(int*)((byte*)self + 12) = y + hit;
    }

    public static int ButtonContains(GENTS.Button* self, int x, int y)
    {
        // All four comparisons are inclusive, so with corners 10, 20, 110, 70 the point (110, 70)
        // returns 1 and (111, 70) returns 0; a button 100 wide accepts 101 x positions. The result
        // is an int flag, 1 or 0, not a bool.
        if (x >= *(int*)self && x <= *(int*)((byte*)self + 8) && y >= *(int*)((byte*)self + 4) && y <= *(int*)((byte*)self + 12))
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Undoes ButtonSet by subtraction: stored corners 10, 20, 110, 70 come back as x 10, y 20, wid
    /// 100, hit 50. All four output pointers are written unconditionally, so none may be null.
    /// </summary>
    public static void ButtonGet(GENTS.Button* self, int* x, int* y, int* wid, int* hit)
    {
        *x = *(int*)self;
        *y = *(int*)((byte*)self + 4);
        *wid = *(int*)((byte*)self + 8) - *(int*)self;
        *hit = *(int*)((byte*)self + 12) - *(int*)((byte*)self + 4);
    }

    /// <summary>
    /// Copies x at offset 0 and y at offset 4 from rhs, the same two offsets Vector2DLength and
    /// Vector2DNormalize read.
    /// </summary>
    [SpecialName]
    public static VECTOR2D* Vector2DConstruct(VECTOR2D* self, VECTOR2D* rhs)
    {
        *(float*)self = *(float*)rhs;
        *(float*)((byte*)self + 4) = *(float*)((byte*)rhs + 4);
        return self;
    }

    /// <summary>
    /// VECTOR3D is three packed floats, x at 0, y at 4 and z at 8, with nothing before them;
    /// Vector3DAsFloats and the Matrix4x4 vector methods index it as a float array on that basis.
    /// </summary>
    [SpecialName]
    public static VECTOR3D* Vector3DConstruct(VECTOR3D* self)
    {
        *(float*)self = 0.0f;
        *(float*)((byte*)self + 4) = 0.0f;
        *(float*)((byte*)self + 8) = 0.0f;
        return self;
    }

    [SpecialName]
    public static VECTOR3D* Vector3DConstruct(VECTOR3D* self, VECTOR3D* rhs)
    {
        *(float*)self = *(float*)rhs;
        *(float*)((byte*)self + 4) = *(float*)((byte*)rhs + 4);
        *(float*)((byte*)self + 8) = *(float*)((byte*)rhs + 8);
        return self;
    }

    /// <summary>
    /// VECTOR3D owns no memory, so there is nothing to release.
    /// </summary>
    public static void Vector3DDestruct(VECTOR3D* self)
    {
    }

    public static void Vector3DSet(VECTOR3D* self, float newX, float newY, float newZ)
    {
        *(float*)self = newX;
        *(float*)((byte*)self + 4) = newY;
        *(float*)((byte*)self + 8) = newZ;
    }

    /// <summary>
    /// Returns the object's own address, usable as a three-float array only because x, y and z are
    /// its first and only fields; the pointer is valid only while the vector itself is.
    /// </summary>
    public static float* Vector3DAsFloats(VECTOR3D* self)
    {
        return (float*)self;
    }

    /// <summary>
    /// Copies all four floats, w at offset 12 included.
    /// </summary>
    [SpecialName]
    public static VECTOR4D* Vector4DConstruct(VECTOR4D* self, VECTOR4D* rhs)
    {
        *(float*)self = *(float*)rhs;
        *(float*)((byte*)self + 4) = *(float*)((byte*)rhs + 4);
        *(float*)((byte*)self + 8) = *(float*)((byte*)rhs + 8);
        *(float*)((byte*)self + 12) = *(float*)((byte*)rhs + 12);
        return self;
    }

    /// <summary>
    /// Channels are stored red, green, blue, alpha at 0, 4, 8 and 12, the order ColorAsFloats
    /// exposes and ColorClamp and ColorEquals walk.
    /// </summary>
    [SpecialName]
    public static COLOR* ColorConstruct(COLOR* self, float newR, float newG, float newB, float newA)
    {
        *(float*)self = newR;
        *(float*)((byte*)self + 4) = newG;
        *(float*)((byte*)self + 8) = newB;
        *(float*)((byte*)self + 12) = newA;
        return self;
    }

    [SpecialName]
    public static COLOR* ColorConstruct(COLOR* self, COLOR* rhs)
    {
        *(float*)self = *(float*)rhs;
        *(float*)((byte*)self + 4) = *(float*)((byte*)rhs + 4);
        *(float*)((byte*)self + 8) = *(float*)((byte*)rhs + 8);
        *(float*)((byte*)self + 12) = *(float*)((byte*)rhs + 12);
        return self;
    }

    public static void ColorDestruct(COLOR* self)
    {
    }

    /// <summary>
    /// Zeroes two runs of three floats, offsets 0 to 8 and 16 to 24; bytes 12 to 15 are not written
    /// here and keep whatever the memory already held.
    /// </summary>
    [SpecialName]
    public static GENTS.CUBE_GRID_VERTEX* CubeGridVertexConstruct(GENTS.CUBE_GRID_VERTEX* self)
    {
        *(float*)self = 0.0f;
        *(float*)((byte*)self + 4) = 0.0f;
        *(float*)((byte*)self + 8) = 0.0f;
        *(float*)((byte*)self + 16) = 0.0f;
        *(float*)((byte*)self + 20) = 0.0f;
        *(float*)((byte*)self + 24) = 0.0f;
        return self;
    }

    public static void CubeGridVertexDestruct(GENTS.CUBE_GRID_VERTEX* self)
    {
    }

    /// <summary>
    /// Zeroes six consecutive floats, offsets 0 through 20.
    /// </summary>
    [SpecialName]
    public static GENTS.SURFACE_VERTEX* SurfaceVertexConstruct(GENTS.SURFACE_VERTEX* self)
    {
        *(float*)self = 0.0f;
        *(float*)((byte*)self + 4) = 0.0f;
        *(float*)((byte*)self + 8) = 0.0f;
        *(float*)((byte*)self + 12) = 0.0f;
        *(float*)((byte*)self + 16) = 0.0f;
        *(float*)((byte*)self + 20) = 0.0f;
        return self;
    }

    public static void SurfaceVertexDestruct(GENTS.SURFACE_VERTEX* self)
    {
    }

    /// <summary>
    /// Copies four floats, so GENTS.Vector is 16 bytes wide even though ViewLookAt reads only the
    /// first three of each vector.
    /// </summary>
    [SpecialName]
    public static GENTS.Vector* VectorConstruct(GENTS.Vector* self, GENTS.Vector* other)
    {
        *(float*)self = *(float*)other;
        *(float*)((byte*)self + 4) = *(float*)((byte*)other + 4);
        *(float*)((byte*)self + 8) = *(float*)((byte*)other + 8);
        *(float*)((byte*)self + 12) = *(float*)((byte*)other + 12);
        return self;
    }

    /// <summary>
    /// Copies the 16 floats of source in storage order, with no reordering between rows and
    /// columns.
    /// </summary>
    [SpecialName]
    public static GENTS.Matrix* MatrixConstruct(GENTS.Matrix* self, GENTS.Matrix* source)
    {
        float* target = (float*)self;
        float* values = (float*)source;
        // The count is fixed at 16, so the do-while body, which runs before its test, runs exactly
        // 16 times.
        uint remaining = 16u;
        do
        {
            *target = *values;
            target++;
            values++;
            remaining = remaining - 1u;
        }
        while (remaining > 0u);
        return self;
    }

    /// <summary>
    /// GENTS.Colour has three floats and no alpha; GENTS.ColourAlpha adds a fourth at offset 12,
    /// which is why StateManagerSetColour has one overload for each.
    /// </summary>
    [SpecialName]
    public static GENTS.Colour* ColourConstruct(GENTS.Colour* self, GENTS.Colour* other)
    {
        *(float*)self = *(float*)other;
        *(float*)((byte*)self + 4) = *(float*)((byte*)other + 4);
        *(float*)((byte*)self + 8) = *(float*)((byte*)other + 8);
        return self;
    }

    [SpecialName]
    public static GENTS.ColourAlpha* ColourAlphaConstruct(GENTS.ColourAlpha* self, GENTS.ColourAlpha* other)
    {
        *(float*)self = *(float*)other;
        *(float*)((byte*)self + 4) = *(float*)((byte*)other + 4);
        *(float*)((byte*)self + 8) = *(float*)((byte*)other + 8);
        *(float*)((byte*)self + 12) = *(float*)((byte*)other + 12);
        return self;
    }

    /// <summary>
    /// Copies a single byte from _Right to _Left.
    /// </summary>
    public static void CharTraitsAssign(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Counts bytes up to the first zero byte, so _First must be terminated.
    /// </summary>
    public static uint CharTraitsLength(sbyte* _First)
    {
        return strlen(_First);
    }

    /// <summary>
    /// Uses memmove rather than a plain copy, so source and destination may overlap, as when
    /// characters shift inside one buffer. Returns _First1.
    /// </summary>
    public static sbyte* CharTraitsMove(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return (sbyte*)memmove(_First1, _First2, _Count);
    }

    /// <summary>
    /// The inputs are ignored and the tag carries no data; it only selects the overloads of FillN,
    /// DestroyRange and UninitializedCopy whose last parameter is std._Scalar_ptr_iterator_tag.
    /// </summary>
    public static std._Scalar_ptr_iterator_tag PointerIteratorCategory(uint* first, uint* second)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Returns self without copying any field from other.
    /// </summary>
    [SpecialName]
    public static std.l* LogicErrorConstruct(std.l* self, std.l* other)
    {
        return self;
    }

    /// <summary>
    /// The message is a std.String embedded at offset 12 of the error object; the returned pointer
    /// points into that string and is valid only while the string is unchanged and alive.
    /// </summary>
    public static sbyte* LogicErrorWhat(std.logic_error* self)
    {
        return StringCStr((std.String*)((byte*)self + 12));
    }

    /// <summary>
    /// Closes the list that glNewList began; self is not used.
    /// </summary>
    public static void DisplayListEnd(GENTS.DisplayList* self)
    {
        glEndList();
    }

    /// <summary>
    /// Replays the display list whose id is passed; self is not used, so the id must come from the
    /// caller.
    /// </summary>
    public static void DisplayListCall(GENTS.DisplayList* self, uint list)
    {
        glCallList(list);
    }

    /// <summary>
    /// std.String layout: characters inline at 4 (16 bytes) or a heap pointer there, size at 20,
    /// capacity at 24. A capacity of 15 means the inline buffer holds up to 15 characters plus NUL.
    /// The object is made a valid empty string before StringAssign reads or writes it.
    /// </summary>
    [SpecialName]
    public static std.String* StringConstruct(std.String* self, std.String* _Right)
    {
        *(int*)((byte*)self + 24) = 15;
        *(int*)((byte*)self + 20) = 0;
        *((sbyte*)self + 4) = 0;
        // Offset 0 with a count of uint.MaxValue asks for all of _Right from its first character,
        // the same arguments StringAssignOperator and the exception text getters pass.
        StringAssign(self, _Right, 0u, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Frees a heap buffer when there is one, then leaves the object as a valid empty inline
    /// string: capacity 15, size 0, first byte zero. A second call therefore finds capacity 15 and
    /// frees nothing.
    /// </summary>
    public static void StringDestruct(std.String* self)
    {
        if (16u <= *(uint*)((byte*)self + 24))
        {
            delete((void*)*(int*)((byte*)self + 4));
        }
        *(int*)((byte*)self + 24) = 15;
        *(int*)((byte*)self + 20) = 0;
        *((sbyte*)self + 4) = 0;
    }

    /// <summary>
    /// The vector is three addresses: first element at 4, one past the last element at 8, and end
    /// of the allocated block at 12. All three zero is the empty state with no block, which the
    /// size, capacity and empty queries report as zero elements.
    /// </summary>
    [SpecialName]
    public static std.UIntVector* UIntVectorConstruct(std.UIntVector* self)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        return self;
    }

    /// <summary>
    /// Frees the block at offset 4 if there is one, then zeroes all three addresses; UIntVectorTidy
    /// and UIntVectorRelease do the same, so after any of them the vector is back in its
    /// constructed state and UIntVectorBuy can be used again.
    /// </summary>
    public static void UIntVectorDestruct(std.UIntVector* self)
    {
        uint first = *(uint*)((byte*)self + 4);
        if (first != 0u)
        {
            delete((void*)first);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    /// <summary>
    /// The byte distance from first to last, shifted right by 2, is the element count: first 0x1000
    /// and last 0x1010 are 16 bytes apart, giving 4. A zero first address returns 0 without reading
    /// last.
    /// </summary>
    public static uint UIntVectorSize(std.UIntVector* self)
    {
        uint first = *(uint*)((byte*)self + 4);
        if (first == 0u)
        {
            return 0u;
        }
        return (uint)(*(int*)((byte*)self + 8) - (int)first >> 2);
    }

    /// <summary>
    /// Repeats the UIntVectorSize calculation inline and tests it against zero, so a vector that
    /// has a block but first equal to last is empty too.
    /// </summary>
    public static bool UIntVectorEmpty(std.UIntVector* self)
    {
        uint first = *(uint*)((byte*)self + 4);
        int size;
        if (first == 0u)
        {
            size = 0;
        }
        else
        {
            size = *(int*)((byte*)self + 8) - (int)first >> 2;
        }
        return size == 0;
    }

    /// <summary>
    /// Same body as UIntVectorDestruct.
    /// </summary>
    public static void UIntVectorTidy(std.UIntVector* self)
    {
        uint first = *(uint*)((byte*)self + 4);
        if (first != 0u)
        {
            delete((void*)first);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    /// <summary>
    /// Chooses the buffer by capacity: with 15 it returns the inline characters at self + 4, with
    /// 31 the heap address stored at offset 4. The pointer is valid only until the string is
    /// changed or destroyed.
    /// </summary>
    public static sbyte* StringCStr(std.String* self)
    {
        if (16u <= *(uint*)((byte*)self + 24))
        {
            return (sbyte*)*(int*)((byte*)self + 4);
        }
        return (sbyte*)self + 4;
    }

    /// <summary>
    /// Allocators here carry no state, so their constructors return self unchanged.
    /// </summary>
    [SpecialName]
    public static std.StringVal* StringValConstruct(std.StringVal* self, std.CharAllocator* _Al)
    {
        return self;
    }

    [SpecialName]
    public static std.CharAllocator* CharAllocatorConstruct(std.CharAllocator* self, std.CharAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Like UIntVectorSize but measured to the block end at offset 12: a 40-byte block gives 10
    /// whatever the current size.
    /// </summary>
    public static uint UIntVectorCapacity(std.UIntVector* self)
    {
        uint first = *(uint*)((byte*)self + 4);
        if (first == 0u)
        {
            return 0u;
        }
        return (uint)(*(int*)((byte*)self + 12) - (int)first >> 2);
    }

    /// <summary>
    /// The iterator is a single int holding an element address; Begin copies the first address,
    /// UIntVectorEnd the one-past-last address, and both are 0 for a vector that never allocated.
    /// </summary>
    public static std.UIntVector.iterator* UIntVectorBegin(std.UIntVector* self, std.UIntVector.iterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    public static std.UIntVector.iterator* UIntVectorEnd(std.UIntVector* self, std.UIntVector.iterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 8);
        return result;
    }

    /// <summary>
    /// Allocates room for _Capacity elements and leaves the vector empty. All three fields are
    /// overwritten without a delete, so a block the vector already held must have been released
    /// first, as UIntVectorRelease does.
    /// </summary>
    public static bool UIntVectorBuy(std.UIntVector* self, uint _Capacity)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        // A zero capacity allocates nothing and returns false, with all three fields left at zero.
        if (_Capacity == 0u)
        {
            return false;
        }
        // 1073741823 is the largest count whose byte size still fits in uint: 1073741823 * 4 =
        // 4294967292, while 1073741824 * 4 wraps to 0. Larger counts go to
        // UIntVectorThrowLengthError before the multiply.
        if (1073741823u < _Capacity)
        {
            UIntVectorThrowLengthError(self);
        }
        // Past the bound check the multiply cannot wrap: 10 elements become 40 bytes.
        uint byteCount = _Capacity * 4u;
        // First and last both point at the new block, so the size is 0, while the end address
        // block + byteCount makes UIntVectorCapacity report _Capacity.
        int block = (int)@new(byteCount);
        *(int*)((byte*)self + 4) = block;
        *(int*)((byte*)self + 8) = block;
        *(int*)((byte*)self + 12) = (int)byteCount + block;
        return true;
    }

    /// <summary>
    /// Same body as UIntVectorDestruct.
    /// </summary>
    public static void UIntVectorRelease(std.UIntVector* self)
    {
        uint first = *(uint*)((byte*)self + 4);
        if (first != 0u)
        {
            delete((void*)first);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    /// <summary>
    /// Writes _Count copies of *_Val from _Ptr on and returns the address just past them: _Ptr
    /// 0x2000 with _Count 3 returns 0x200C. The vector is passed as the allocator argument, which
    /// FillN does not read.
    /// </summary>
    public static uint* UIntVectorUfill(std.UIntVector* self, uint* _Ptr, uint _Count, uint* _Val)
    {
        FillN(_Ptr, _Count, _Val, (std.UIntAllocator*)self, default(std._Scalar_ptr_iterator_tag));
        return (uint*)((byte*)_Ptr + (int)(_Count * 4u));
    }

    [SpecialName]
    public static std.UIntVectorVal* UIntVectorValConstruct(std.UIntVectorVal* self, std.UIntAllocator* _Al)
    {
        return self;
    }

    [SpecialName]
    public static std.UIntAllocator* UIntAllocatorConstruct(std.UIntAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// The iterator's only field is the element address, so dereferencing reinterprets that int as
    /// a uint pointer.
    /// </summary>
    public static uint* UIntVectorIteratorDeref(std.UIntVector.iterator* self)
    {
        return (uint*)*(int*)self;
    }

    /// <summary>
    /// The size kept at offset 20 excludes the terminating zero byte; StringLength reads the same
    /// field.
    /// </summary>
    public static uint StringSize(std.String* self)
    {
        return *(uint*)((byte*)self + 20);
    }

    /// <summary>
    /// Same inline-or-heap choice as StringCStr.
    /// </summary>
    public static sbyte* StringData(std.String* self)
    {
        if (16u <= *(uint*)((byte*)self + 24))
        {
            return (sbyte*)*(int*)((byte*)self + 4);
        }
        return (sbyte*)self + 4;
    }

    /// <summary>
    /// The count is ignored because delete needs only the address.
    /// </summary>
    public static void CharAllocatorDeallocate(std.CharAllocator* self, sbyte* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The same bound UIntVectorBuy enforces before multiplying.
    /// </summary>
    public static uint UIntVectorMaxSize(std.UIntVector* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// uint elements need no per-element cleanup, so this and both DestroyRange overloads do
    /// nothing.
    /// </summary>
    public static void UIntVectorDestroy(std.UIntVector* self, uint* _First, uint* _Last)
    {
    }

    [SpecialName]
    public static std.UIntAllocator* UIntAllocatorConstruct(std.UIntAllocator* self, std.UIntAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// The count is ignored; delete needs only the address.
    /// </summary>
    public static void UIntAllocatorDeallocate(std.UIntAllocator* self, uint* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// _Count &lt;&lt; 2 is the byte size: 10 elements ask for 40 bytes.
    /// </summary>
    public static uint* UIntAllocatorAllocate(std.UIntAllocator* self, uint _Count)
    {
        return (uint*)@new(_Count << 2);
    }

    /// <summary>
    /// Stores _Ptr in the iterator's single int field.
    /// </summary>
    [SpecialName]
    public static std.UIntVector.iterator* UIntVectorIteratorConstruct(std.UIntVector.iterator* self, uint* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// _Off counts elements and is shifted left by 2 into bytes, so _Off of -2 moves the address
    /// back 8 bytes; the iterator is changed in place and returned.
    /// </summary>
    public static std.UIntVector.iterator* UIntVectorIteratorAdvance(std.UIntVector.iterator* self, int _Off)
    {
        *(int*)self = *(int*)self + (_Off << 2);
        return self;
    }

    /// <summary>
    /// Same as UIntVectorIteratorDeref, for the const iterator.
    /// </summary>
    public static uint* UIntVectorConstIteratorDeref(std.UIntVector.const_iterator* self)
    {
        return (uint*)*(int*)self;
    }

    /// <summary>
    /// The object is first made a valid empty inline string because StringAssign works on an
    /// existing string; strlen gives the character count without the terminating zero.
    /// </summary>
    [SpecialName]
    public static std.String* StringConstruct(std.String* self, sbyte* _Ptr)
    {
        *(int*)((byte*)self + 24) = 15;
        *(int*)((byte*)self + 20) = 0;
        *((sbyte*)self + 4) = 0;
        uint length = strlen(_Ptr);
        StringAssign(self, _Ptr, length);
        return self;
    }

    public static uint StringMaxSize(std.String* self)
    {
        return 4294967294u;
    }

    /// <summary>
    /// Same bound as UIntVectorMaxSize.
    /// </summary>
    public static uint UIntAllocatorMaxSize(std.UIntAllocator* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Stores _Ptr in the const iterator's single int field.
    /// </summary>
    [SpecialName]
    public static std.UIntVector.const_iterator* UIntVectorConstIteratorConstruct(std.UIntVector.const_iterator* self, uint* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// The byte distance shifted right by 2 gives elements; the shift is on a signed int and keeps
    /// the sign, so an iterator 8 bytes before _Right yields -2.
    /// </summary>
    public static int UIntVectorConstIteratorDifference(std.UIntVector.const_iterator* self, std.UIntVector.const_iterator* _Right)
    {
        return *(int*)self - *(int*)_Right >> 2;
    }

    /// <summary>
    /// Takes the length from strlen and hands off to the counted StringAssign overload;
    /// StringAssignOperator with a char pointer does the same.
    /// </summary>
    public static std.String* StringAssign(std.String* self, sbyte* _Ptr)
    {
        uint length = strlen(_Ptr);
        return StringAssign(self, _Ptr, length);
    }

    [SpecialName]
    public static std.CharAllocator* CharAllocatorConstruct(std.CharAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// One byte per character, so _Count is also the byte count.
    /// </summary>
    public static sbyte* CharAllocatorAllocate(std.CharAllocator* self, uint _Count)
    {
        return (sbyte*)@new(_Count);
    }

    public static uint CharAllocatorMaxSize(std.CharAllocator* self)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// True only when _Ptr lies in the half-open range from the data start to data + size: with
    /// size 5, data + 4 is inside and data + 5, the terminator, is not.
    /// </summary>
    public static bool StringIsInside(std.String* self, sbyte* _Ptr)
    {
        sbyte* data;
        if (16u <= *(uint*)((byte*)self + 24))
        {
            data = (sbyte*)*(int*)((byte*)self + 4);
        }
        else
        {
            data = (sbyte*)self + 4;
        }
        if (!(_Ptr < data))
        {
            if (!(data + *(int*)((byte*)self + 20) <= _Ptr))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Forwards to the tagged FillN; _Al is passed along but not read.
    /// </summary>
    public static void UninitializedFill(uint* _First, uint _Count, uint* _Val, std.UIntAllocator* _Al)
    {
        FillN(_First, _Count, _Val, _Al, default(std._Scalar_ptr_iterator_tag));
    }

    public static void DestroyRange(uint* _First, uint* _Last, std.UIntAllocator* _Al)
    {
    }

    /// <summary>
    /// Copies the elements from _First up to _Last to _Ptr and returns the address just past the
    /// copied elements.
    /// </summary>
    public static uint* UIntVectorUcopy(std.UIntVector* self, uint* _First, uint* _Last, uint* _Ptr)
    {
        return UninitializedCopy(_First, _Last, _Ptr, (std.UIntAllocator*)self, default(std._Scalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Stops only when _First equals _Last, so both must point into the same array with _First not
    /// after _Last.
    /// </summary>
    public static void FillRange(uint* _First, uint* _Last, uint* _Val)
    {
        while (_First != _Last)
        {
            *_First = *_Val;
            _First++;
        }
    }

    /// <summary>
    /// Forwards to the tagged overload, which moves the bytes with memmove.
    /// </summary>
    public static uint* CopyBackward(uint* _First, uint* _Last, uint* _Dest)
    {
        return CopyBackward(_First, _Last, _Dest, default(std._Scalar_ptr_iterator_tag));
    }

    /// <summary>
    /// hint is ignored; each element takes 4 bytes.
    /// </summary>
    public static uint* UIntAllocate(uint _Count, uint* hint)
    {
        return (uint*)@new(_Count << 2);
    }

    /// <summary>
    /// hint is ignored; each character takes one byte.
    /// </summary>
    public static sbyte* CharAllocate(uint _Count, sbyte* hint)
    {
        return (sbyte*)@new(_Count);
    }

    /// <summary>
    /// Writes *_Val into _Count consecutive elements; a count of 0 writes nothing. The allocator
    /// and tag only select this overload.
    /// </summary>
    public static void FillN(uint* _First, uint _Count, uint* _Val, std.UIntAllocator* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        for (uint remaining = _Count; remaining > 0u; remaining--)
        {
            *_First = *_Val;
            _First++;
        }
    }

    public static void DestroyRange(uint* _First, uint* _Last, std.UIntAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    public static uint* UninitializedCopy(uint* _First, uint* _Last, uint* _Dest, std.UIntAllocator* _Al)
    {
        return UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Scalar_ptr_iterator_tag));
    }

    /// <summary>
    /// _Dest is the end of the target range, not its start: three elements with _Dest 0x3010 land
    /// at 0x3004 to 0x300F, and 0x3004 is returned. memmove keeps the copy correct when the ranges
    /// overlap, as when elements shift toward the end of one array.
    /// </summary>
    public static uint* CopyBackward(uint* _First, uint* _Last, uint* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)((_Last - _First) * 4);
        return (uint*)memmove((byte*)_Dest - (int)byteCount, _First, byteCount);
    }

    /// <summary>
    /// Same loop as the tagged FillN, without allocator or tag.
    /// </summary>
    public static void FillN(uint* _First, uint _Count, uint* _Val)
    {
        for (uint remaining = _Count; remaining > 0u; remaining--)
        {
            *_First = *_Val;
            _First++;
        }
    }

    /// <summary>
    /// Copies (_Last - _First) elements with memmove and returns the address after the last one
    /// written: three elements copied to D return D + 12.
    /// </summary>
    public static uint* UninitializedCopy(uint* _First, uint* _Last, uint* _Dest, std.UIntAllocator* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)((_Last - _First) * 4);
        return (uint*)((byte*)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Takes over _Right's value and zeroes it in _Right, so afterwards only one of the two objects
    /// holds it.
    /// </summary>
    [SpecialName]
    public static std._Timevec* TimevecConstruct(std._Timevec* self, std._Timevec* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)_Right = 0;
        return self;
    }

    /// <summary>
    /// Same transfer as TimevecConstruct; whatever self held before is overwritten, not released.
    /// </summary>
    public static std._Timevec* TimevecAssign(std._Timevec* self, std._Timevec* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)_Right = 0;
        return self;
    }

    /// <summary>
    /// Both locales then refer to the same implementation value rather than to a copy of it.
    /// </summary>
    [SpecialName]
    public static std.locale* LocaleConstruct(std.locale* self, std.locale* _Right)
    {
        int implementation = *(int*)_Right;
        *(int*)self = implementation;
        LocaleIncref(implementation);
        return self;
    }

    /// <summary>
    /// Enabled flag at byte 0, texture id at 4 and Texture pointer at 8; all start at zero, so
    /// EnvMapEnable does nothing until EnvMapSetup has supplied a Texture.
    /// </summary>
    [SpecialName]
    public static GENTS.EnvMap* EnvMapConstruct(GENTS.EnvMap* self)
    {
        *(sbyte*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Only records the id and texture; nothing reaches GL until EnvMapEnable.
    /// </summary>
    public static void EnvMapSetup(GENTS.EnvMap* self, uint id, GENTS.Texture* texture)
    {
        *(int*)((byte*)self + 4) = (int)id;
        *(int*)((byte*)self + 8) = (int)texture;
    }

    public static void EnvMapEnable(GENTS.EnvMap* self)
    {
        // With no Texture stored, nothing is enabled and the flag stays 0, so a later
        // EnvMapDisable does nothing either.
        if (*(int*)((byte*)self + 8) != 0)
        {
            // Sets the generation mode for two texture coordinates, then enables generation for
            // both; those two enables are exactly what EnvMapDisable turns off.
            glTexGeni(8192u, 9472u, 9218);
            glTexGeni(8193u, 9472u, 9218);
            glEnable(3168u);
            glEnable(3169u);
            // Binding goes through TextureBind so the Texture's cached bound id stays in step with
            // GL.
            TextureBind((GENTS.Texture*)*(int*)((byte*)self + 8), *(uint*)((byte*)self + 4));
            *(sbyte*)self = 1;
        }
    }

    public static void EnvMapDisable(GENTS.EnvMap* self)
    {
        // Acts only if EnvMapEnable set the flag; the bound texture is left in place.
        if (*(byte*)self != 0)
        {
            glDisable(3168u);
            glDisable(3169u);
            *(sbyte*)self = 0;
        }
    }

    [SpecialName]
    public static std.TextureTypeAllocator* TextureTypeAllocatorConstruct(std.TextureTypeAllocator* self, std.TextureTypeAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Key codes outside 0 to 255 return false instead of reading past the 256-byte table.
    /// WindowUpdate runs before every read of input state here.
    /// </summary>
    public static bool WindowIsKey(GENTS.Window* self, int val)
    {
        WindowUpdate(self);
        if (val >= 0 && val <= 255)
        {
            // The key table starts at offset 18 and is written by WindowSetVariable keys 23 and 24
            // from key messages, so key code 65 reads byte 83.
            return *((byte*)self + val + 18) != 0;
        }
        return false;
    }

    /// <summary>
    /// Computes in double through Math and narrows the result to float; sinf below works the same
    /// way.
    /// </summary>
    public static float cosf(float _X)
    {
        return (float)Math.Cos(_X);
    }

    public static float sinf(float _X)
    {
        return (float)Math.Sin(_X);
    }

    /// <summary>
    /// Named like the double-precision C functions but takes and returns float, exactly as cosf
    /// does.
    /// </summary>
    public static float cos(float _X)
    {
        return (float)Math.Cos(_X);
    }

    public static float sin(float _X)
    {
        return (float)Math.Sin(_X);
    }

    [SpecialName]
    public static GENTS.Colour* ColourConstruct(GENTS.Colour* self, float red, float green, float blue)
    {
        *(float*)self = red;
        *(float*)((byte*)self + 4) = green;
        *(float*)((byte*)self + 8) = blue;
        return self;
    }

    /// <summary>
    /// Placement form: allocates nothing, ignores size and returns _Where, so an object is built in
    /// memory the caller already owns; the matching delete(block, place) does nothing.
    /// </summary>
    public static void* @new(uint size, void* _Where)
    {
        return _Where;
    }

    [SpecialName]
    public static VECTOR3D* Vector3DConstruct(VECTOR3D* self, float newX, float newY, float newZ)
    {
        *(float*)self = newX;
        *(float*)((byte*)self + 4) = newY;
        *(float*)((byte*)self + 8) = newZ;
        return self;
    }

    /// <summary>
    /// Zeroes z, y and x; the write order has no effect on the result.
    /// </summary>
    public static void Vector3DZero(VECTOR3D* self)
    {
        *(float*)((byte*)self + 8) = 0.0f;
        *(float*)((byte*)self + 4) = 0.0f;
        *(float*)self = 0.0f;
    }

    /// <summary>
    /// All four channels, alpha included, start at 0.
    /// </summary>
    [SpecialName]
    public static COLOR* ColorConstruct(COLOR* self)
    {
        *(float*)((byte*)self + 12) = 0.0f;
        *(float*)((byte*)self + 8) = 0.0f;
        *(float*)((byte*)self + 4) = 0.0f;
        *(float*)self = 0.0f;
        return self;
    }

    public static void ColorSet(COLOR* self, float newR, float newG, float newB, float newA)
    {
        *(float*)self = newR;
        *(float*)((byte*)self + 4) = newG;
        *(float*)((byte*)self + 8) = newB;
        *(float*)((byte*)self + 12) = newA;
    }

    /// <summary>
    /// Like Vector3DAsFloats, but the block is four floats: red, green, blue, alpha.
    /// </summary>
    public static float* ColorAsFloats(COLOR* self)
    {
        return (float*)self;
    }

    /// <summary>
    /// Zeroes the five ints at offsets 0 to 16, so a grid destroyed without ever being filled hands
    /// zeroed fields to CubeGridFreeMemory.
    /// </summary>
    [SpecialName]
    public static GENTS.CUBE_GRID* CubeGridConstruct(GENTS.CUBE_GRID* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        return self;
    }

    /// <summary>
    /// All cleanup is delegated to CubeGridFreeMemory.
    /// </summary>
    public static void CubeGridDestruct(GENTS.CUBE_GRID* self)
    {
        CubeGridFreeMemory(self);
    }

    /// <summary>
    /// Zeroes three floats; MetaballDestruct has nothing to release.
    /// </summary>
    [SpecialName]
    public static GENTS.METABALL* MetaballConstruct(GENTS.METABALL* self)
    {
        *(float*)self = 0.0f;
        *(float*)((byte*)self + 4) = 0.0f;
        *(float*)((byte*)self + 8) = 0.0f;
        return self;
    }

    public static void MetaballDestruct(GENTS.METABALL* self)
    {
    }

    /// <summary>
    /// A TextType begins with the std.String layout; this makes that string empty and inline, like
    /// StringConstruct with no argument.
    /// </summary>
    [SpecialName]
    public static GENTS.TextType* TextTypeConstruct(GENTS.TextType* self)
    {
        *(int*)((byte*)self + 24) = 15;
        *(int*)((byte*)self + 20) = 0;
        *((sbyte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Same cleanup as StringDestruct, applied to the string at the start of the TextType.
    /// </summary>
    public static void TextTypeDestruct(GENTS.TextType* self)
    {
        int* capacity = (int*)((byte*)self + 24);
        if (16u <= (uint)*capacity)
        {
            delete((void*)*(int*)((byte*)self + 4));
        }
        *capacity = 15;
        *(int*)((byte*)self + 20) = 0;
        *((sbyte*)self + 4) = 0;
    }

    /// <summary>
    /// Writes only the three fields that define an empty inline string.
    /// </summary>
    [SpecialName]
    public static std.String* StringConstruct(std.String* self)
    {
        *(int*)((byte*)self + 24) = 15;
        *(int*)((byte*)self + 20) = 0;
        *((sbyte*)self + 4) = 0;
        return self;
    }

    public static std.String* StringAssignOperator(std.String* self, sbyte* _Ptr)
    {
        uint length = strlen(_Ptr);
        return StringAssign(self, _Ptr, length);
    }

    /// <summary>
    /// The head node from TexturePointersBuyNode is stored at 4. The element count at 8 starts at
    /// 0, which is what TexturePointersEmpty tests.
    /// </summary>
    [SpecialName]
    public static std.TexturePointers* TexturePointersConstruct(std.TexturePointers* self)
    {
        *(int*)((byte*)self + 4) = (int)TexturePointersBuyNode(self);
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// TexturePointersClear runs while the head is still valid, then the head is freed and its
    /// field zeroed.
    /// </summary>
    public static void TexturePointersDestruct(std.TexturePointers* self)
    {
        TexturePointersClear(self);
        delete((void*)*(int*)((byte*)self + 4));
        *(int*)((byte*)self + 4) = 0;
    }

    /// <summary>
    /// A node's next link is at offset 0, so the node address itself, retyped, is the address of
    /// that link; callers read or rewrite the link through it.
    /// </summary>
    public static std.TexturePointersNod._Node** NodeNext(std.TexturePointersNod._Node* _Pnode)
    {
        return (std.TexturePointersNod._Node**)_Pnode;
    }

    /// <summary>
    /// The previous link is the second pointer, at offset 4.
    /// </summary>
    public static std.TexturePointersNod._Node** NodePrev(std.TexturePointersNod._Node* _Pnode)
    {
        return (std.TexturePointersNod._Node**)((byte*)_Pnode + 4);
    }

    /// <summary>
    /// Same steps as TexturePointersDestruct: clear, free the head, zero the head field. With no
    /// head left, the list must be constructed again before use.
    /// </summary>
    public static void TexturePointersTidy(std.TexturePointers* self)
    {
        TexturePointersClear(self);
        delete((void*)*(int*)((byte*)self + 4));
        *(int*)((byte*)self + 4) = 0;
    }

    [SpecialName]
    public static std.TexturePointersPtr* TexturePointersPtrConstruct(std.TexturePointersPtr* self, std.TextureTypeAllocator* _Al)
    {
        return self;
    }

    [SpecialName]
    public static std.TextureTypeAllocator* TextureTypeAllocatorConstruct(std.TextureTypeAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// The count is ignored because delete needs only the address.
    /// </summary>
    public static void NodeAllocatorDeallocate(std.NodeAllocator* self, std.TexturePointersNod._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Runs NodeDestruct, which frees only the value's string buffer; the node's own 52 bytes stay
    /// allocated until NodeAllocatorDeallocate.
    /// </summary>
    public static void NodeAllocatorDestroy(std.NodeAllocator* self, std.TexturePointersNod._Node* _Ptr)
    {
        NodeDestruct(_Ptr);
    }

    [SpecialName]
    public static std.TexturePointersVal* TexturePointersValConstruct(std.TexturePointersVal* self, std.TextureTypeAllocator* _Al)
    {
        return self;
    }

    /// <summary>
    /// Each node is 52 bytes: the two links in the first 8 and the TextureType value in the
    /// remaining 44. _Count 2 asks for 104 bytes.
    /// </summary>
    public static std.TexturePointersNod._Node* NodeAllocatorAllocate(std.NodeAllocator* self, uint _Count)
    {
        return (std.TexturePointersNod._Node*)@new(_Count * 52u);
    }

    /// <summary>
    /// Writes the link value only when _Ptr is non-null.
    /// </summary>
    public static void NodePointerAllocatorConstructElement(std.NodePointerAllocator* self, std.TexturePointersNod._Node** _Ptr, std.TexturePointersNod._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    /// <summary>
    /// Links need no cleanup.
    /// </summary>
    public static void NodePointerAllocatorDestroyElement(std.NodePointerAllocator* self, std.TexturePointersNod._Node** _Ptr)
    {
    }

    [SpecialName]
    public static std.TexturePointersNod* TexturePointersNodConstruct(std.TexturePointersNod* self, std.TextureTypeAllocator* _Al)
    {
        return self;
    }

    /// <summary>
    /// Same as NodeAllocatorDestroy, without the allocator argument.
    /// </summary>
    public static void NodeDestroy(std.TexturePointersNod._Node* _Ptr)
    {
        NodeDestruct(_Ptr);
    }

    [SpecialName]
    public static std.NodePointerAllocator* NodePointerAllocatorConstruct(std.NodePointerAllocator* self, std.TextureTypeAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// hint is ignored; same 52-byte stride as NodeAllocatorAllocate.
    /// </summary>
    public static std.TexturePointersNod._Node* NodeAllocate(uint _Count, std.TexturePointersNod._Node* hint)
    {
        return (std.TexturePointersNod._Node*)@new(_Count * 52u);
    }

    /// <summary>
    /// Null-checked link write, as in NodePointerAllocatorConstructElement.
    /// </summary>
    public static void NodePointerConstruct(std.TexturePointersNod._Node** _Ptr, std.TexturePointersNod._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    public static void NodePointerDestroy(std.TexturePointersNod._Node** _Ptr)
    {
    }

    [SpecialName]
    public static std.NodeAllocator* NodeAllocatorFromOther(std.NodeAllocator* self, std.TextureTypeAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Bit 0 of flags decides whether the node's memory is freed after NodeDestruct; other bits are
    /// ignored and self is returned in both cases.
    /// </summary>
    public static void* NodeScalarDeletingDestruct(std.TexturePointersNod._Node* self, uint flags)
    {
        NodeDestruct(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// The value at node + 8 starts with a string in the std.String layout, so its capacity is at
    /// node + 32 and its heap pointer at node + 12. The next and previous links are left untouched.
    /// </summary>
    public static void NodeDestruct(std.TexturePointersNod._Node* self)
    {
        byte* value = (byte*)self + 8;
        int* capacity = (int*)(value + 24);
        if (16u <= (uint)*capacity)
        {
            delete((void*)*(int*)(value + 4));
        }
        *capacity = 15;
        *(int*)(value + 20) = 0;
        *(sbyte*)(value + 4) = 0;
    }

    /// <summary>
    /// A TextureType begins with a std.String; its heap buffer is freed when capacity is 16 or
    /// more, then the string is reset to empty inline.
    /// </summary>
    public static void TextureTypeDestruct(GENTS.TextureType* self)
    {
        int* capacity = (int*)((byte*)self + 24);
        if (16u <= (uint)*capacity)
        {
            delete((void*)*(int*)((byte*)self + 4));
        }
        *capacity = 15;
        *(int*)((byte*)self + 20) = 0;
        *((sbyte*)self + 4) = 0;
    }

    /// <summary>
    /// Alpha is set to 1 when only three channels are given.
    /// </summary>
    [SpecialName]
    public static GENTS.ColourAlpha* ColourAlphaConstruct(GENTS.ColourAlpha* self, float red, float green, float blue)
    {
        *(float*)self = red;
        *(float*)((byte*)self + 4) = green;
        *(float*)((byte*)self + 8) = blue;
        *(float*)((byte*)self + 12) = 1.0f;
        return self;
    }

    [SpecialName]
    public static GENTS.ColourAlpha* ColourAlphaConstruct(GENTS.ColourAlpha* self, float red, float green, float blue, float alpha)
    {
        *(float*)self = red;
        *(float*)((byte*)self + 4) = green;
        *(float*)((byte*)self + 8) = blue;
        *(float*)((byte*)self + 12) = alpha;
        return self;
    }

    /// <summary>
    /// Half-open on both axes: with width 64, x 63 is in range and x 64 is not; negative
    /// coordinates are always out.
    /// </summary>
    public static bool ImageInRange(GENTS.Image* self, int x, int y)
    {
        return x >= 0 && x < *(int*)((byte*)self + 4) && y >= 0 && y < *(int*)((byte*)self + 8);
    }

    /// <summary>
    /// Row-major: (width * y + x) * bytes per pixel. Width 64, 3 bytes per pixel and (10, 2) give
    /// (128 + 10) * 3 = 414. Nothing is bounds-checked here, so callers test ImageInRange first.
    /// </summary>
    public static int ImageGetByteNo(GENTS.Image* self, int x, int y)
    {
        return (*(int*)((byte*)self + 4) * y + x) * *(int*)((byte*)self + 12);
    }

    /// <summary>
    /// Math.Log gives negative infinity for 0 and NaN for a negative input, and both pass through
    /// as float.
    /// </summary>
    public static float logf(float _X)
    {
        return (float)Math.Log(_X);
    }

    public static float log(float _X)
    {
        return (float)Math.Log(_X);
    }

    /// <summary>
    /// Pixel pointer at 0, width at 4, height at 8, bytes per pixel at 12 and the TGA flag at 16,
    /// all cleared.
    /// </summary>
    [SpecialName]
    public static GENTS.Image* ImageConstruct(GENTS.Image* self)
    {
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        *((sbyte*)self + 16) = 0;
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Pixel data is released with FreeMemory, not delete, and the pointer is zeroed so a repeated
    /// call or a later ImageCreate finds nothing to free.
    /// </summary>
    public static void ImageDestroy(GENTS.Image* self)
    {
        uint data = *(uint*)self;
        if (data != 0u)
        {
            FreeMemory((void*)data);
            *(int*)self = 0;
        }
    }

    /// <summary>
    /// Bytes per pixel follow the alpha flag LoadTga writes: 4 with alpha, 3 without. They are set
    /// even when loading fails.
    /// </summary>
    public static bool ImageCreateTga(GENTS.Image* self, sbyte* fname)
    {
        bool* hasAlpha = (bool*)((byte*)self + 16);
        // LoadTga receives the addresses of the width, height, flag and pixel pointer fields and
        // fills them in place.
        bool loaded = LoadTga(fname, (int*)((byte*)self + 4), (int*)((byte*)self + 8), hasAlpha, (byte**)self);
        int bytesPerPixel;
        if (*(byte*)hasAlpha == 0)
        {
            bytesPerPixel = 3;
        }
        else
        {
            bytesPerPixel = 4;
        }
        *(int*)((byte*)self + 12) = bytesPerPixel;
        return loaded;
    }

    /// <summary>
    /// PCX data is treated as 3 bytes per pixel with no alpha, and the TGA flag is cleared before
    /// LoadPcx runs.
    /// </summary>
    public static bool ImageCreatePcx(GENTS.Image* self, sbyte* fname)
    {
        *((sbyte*)self + 16) = 0;
        *(int*)((byte*)self + 12) = 3;
        // LoadPcx fills width, height and the pixel pointer in place.
        return LoadPcx(fname, (int*)((byte*)self + 4), (int*)((byte*)self + 8), (byte**)self);
    }

    public static bool ImageCreate(GENTS.Image* self, sbyte* fname)
    {
        // A null name returns false before the old pixel data is touched, so the current image
        // survives.
        if (fname == null)
        {
            return false;
        }
        uint data = *(uint*)self;
        // Old pixels are freed before any loader runs, so after a failed load the previous image
        // is already gone.
        if (data != 0u)
        {
            FreeMemory((void*)data);
            *(int*)self = 0;
        }
        int length = (int)strlen(fname);
        // Compares the last three characters, case-insensitively, with TGA and then PCX. Any other
        // name goes to ImageCreateOther.
        if (toupper(fname[length - 3]) == 84 && toupper(fname[length - 2]) == 71 && toupper(fname[length - 1]) == 65)
        {
            return ImageCreateTga(self, fname);
        }
        if (toupper(fname[length - 3]) == 80 && toupper(fname[length - 2]) == 67 && toupper(fname[length - 1]) == 88)
        {
            return ImageCreatePcx(self, fname);
        }
        return ImageCreateOther(self, fname);
    }

    /// <summary>
    /// Copies the whole of _Right, the same call StringAssign(self, _Right) makes.
    /// </summary>
    public static std.String* StringAssignOperator(std.String* self, std.String* _Right)
    {
        return StringAssign(self, _Right, 0u, uint.MaxValue);
    }

    public static std.String* StringAssign(std.String* self, std.String* _Right)
    {
        return StringAssign(self, _Right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// Read and clear: WindowSetVariable key 25 sets the flag when WindowProc sees a resize, and
    /// this returns true once for it and false afterwards until the next one.
    /// </summary>
    public static bool WindowCheckResized(GENTS.Window* self)
    {
        bool flag = *((byte*)self + 274) != 0;
        *((sbyte*)self + 274) = 0;
        return flag;
    }

    /// <summary>
    /// HWND at offset 276, written by the window create functions; it is 0 before creation or after
    /// CreateWindowExA fails.
    /// </summary>
    public static HWND__* WindowGetHwnd(GENTS.Window* self)
    {
        return (HWND__*)*(int*)((byte*)self + 276);
    }

    /// <summary>
    /// Instance handle at 280, from GetModuleHandleA(null) during window creation.
    /// </summary>
    public static HINSTANCE__* WindowGetHInstance(GENTS.Window* self)
    {
        return (HINSTANCE__*)*(int*)((byte*)self + 280);
    }

    /// <summary>
    /// Width at 0 and height at 4, set at window creation and then by WindowSetVariable keys 32 and
    /// 33 on resize; unlike the input getters this does not call WindowUpdate.
    /// </summary>
    public static void WindowGetResolution(GENTS.Window* self, int* wid, int* hit)
    {
        *wid = *(int*)self;
        *hit = *(int*)((byte*)self + 4);
    }

    /// <summary>
    /// Mouse x at 8 and y at 12, written by WindowSetVariable keys 19 and 20 from WindowProc.
    /// </summary>
    public static void WindowGetMousePos(GENTS.Window* self, int* x, int* y)
    {
        WindowUpdate(self);
        *x = *(int*)((byte*)self + 8);
        *y = *(int*)((byte*)self + 12);
    }

    /// <summary>
    /// Left button byte at 16 and right at 17, written by WindowSetVariable keys 21 and 22.
    /// </summary>
    public static void WindowGetMouseState(GENTS.Window* self, bool* left, bool* right)
    {
        WindowUpdate(self);
        *(byte*)left = *((byte*)self + 16);
        *(byte*)right = *((byte*)self + 17);
    }

    /// <summary>
    /// Returns the live 256-byte table at offset 18, not a copy; later WindowUpdate calls change it
    /// under the caller.
    /// </summary>
    public static bool* WindowGetKeyStates(GENTS.Window* self)
    {
        WindowUpdate(self);
        return (bool*)((byte*)self + 18);
    }

    /// <summary>
    /// Frame number is the int at offset 8; FrameGetTime reads the float at 12.
    /// </summary>
    public static int FrameGetFrame(GENTS.Frame* self)
    {
        return *(int*)((byte*)self + 8);
    }

    public static float FrameGetTime(GENTS.Frame* self)
    {
        return *(float*)((byte*)self + 12);
    }

    /// <summary>
    /// NeHeException layout: the text string at 0, a second string at 28 (a std.String takes 28
    /// bytes), and the error type at 56.
    /// </summary>
    public static int ExceptionGetErrorType(GENTS.NeHeException* self)
    {
        return *(int*)((byte*)self + 56);
    }

    /// <summary>
    /// result is raw memory supplied by the caller, so it is made an empty string before
    /// StringAssign copies the string at offset 28 into it.
    /// </summary>
    public static std.String* ExceptionGetErrorString(GENTS.NeHeException* self, std.String* result)
    {
        *(int*)((byte*)result + 24) = 15;
        *(int*)((byte*)result + 20) = 0;
        *((sbyte*)result + 4) = 0;
        StringAssign(result, (std.String*)((byte*)self + 28), 0u, uint.MaxValue);
        return result;
    }

    public static std.String* ExceptionGetErrorText(GENTS.NeHeException* self, std.String* result)
    {
        *(int*)((byte*)result + 24) = 15;
        *(int*)((byte*)result + 20) = 0;
        *((sbyte*)result + 4) = 0;
        StringAssign(result, (std.String*)self, 0u, uint.MaxValue);
        return result;
    }

    /// <summary>
    /// Byte 0 is the fullscreen flag and starts as 1; the HDC at 4, the Window pointer at 28 and
    /// the StateManager pointer at 32 start at zero, as do the ints at 8, 12, 16 and 20. Bytes 24
    /// to 27 are not written.
    /// </summary>
    [SpecialName]
    public static GENTS.OpenGL* OpenGLConstruct(GENTS.OpenGL* self)
    {
        *(sbyte*)self = 1;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 28) = 0;
        *(int*)((byte*)self + 32) = 0;
        *(int*)((byte*)self + 20) = 0;
        return self;
    }

    /// <summary>
    /// The window field is read again after OpenGLShutdown, because OpenGLShutdown receives self
    /// and may change it. WindowNullify detaches and destroys the HWND before the memory is freed,
    /// so no message can reach a freed Window.
    /// </summary>
    public static void OpenGLDestruct(GENTS.OpenGL* self)
    {
        if (*(int*)((byte*)self + 28) != 0)
        {
            OpenGLShutdown(self);
        }
        uint windowAddress = *(uint*)((byte*)self + 28);
        if (windowAddress != 0u)
        {
            GENTS.Window* window = (GENTS.Window*)windowAddress;
            WindowNullify(window);
            delete(window);
        }
    }

    /// <summary>
    /// Detaches and destroys the HWND, then frees the Window only when bit 0 of flags is set; self
    /// is returned either way.
    /// </summary>
    public static void* WindowScalarDeletingDestruct(GENTS.Window* self, uint flags)
    {
        WindowNullify(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// The StateManager pointer at offset 32 must be set before this runs, since the constructor
    /// leaves it zero and it is dereferenced here. Depth test and texturing go through the
    /// StateManager so its cached flags match GL; the other settings go to GL directly. Returns
    /// true in every case.
    /// </summary>
    public static bool OpenGLInitGL(GENTS.OpenGL* self)
    {
        glShadeModel(7425u);
        glClearColor(0.0f, 0.0f, 0.0f, 0.5f);
        glClearDepth(1.0);
        StateManagerSetDepthTest((GENTS.StateManager*)*(int*)((byte*)self + 32), true);
        glDepthFunc(515u);
        glHint(3152u, 4354u);
        glEnable(2903u);
        StateManagerSetTexture((GENTS.StateManager*)*(int*)((byte*)self + 32), true);
        return true;
    }

    public static void OpenGLResizeScene(GENTS.OpenGL* self, int width, int height)
    {
        // A zero height becomes 1 so the aspect division below has a non-zero divisor.
        if (height == 0)
        {
            height = 1;
        }
        glViewport(0, 0, width, height);
        // The perspective is loaded into one matrix mode, then the other mode is selected and
        // reset, so later transforms start from identity in the mode ViewIdentity and
        // StateManagerSetWorld use.
        glMatrixMode(5889u);
        glLoadIdentity();
        // 45-degree vertical field of view, aspect width over height in float (800 by 600 gives
        // 1.333), near plane 0.1 as a float value widened to double, and far plane 1000.
        gluPerspective(45.0, (float)width / height, 0.10000000149011612, 1000.0);
        glMatrixMode(5888u);
        glLoadIdentity();
    }

    /// <summary>
    /// Appends the whole of _Right: offset 0 with count uint.MaxValue.
    /// </summary>
    public static std.String* StringAppendOperator(std.String* self, std.String* _Right)
    {
        return StringAppend(self, _Right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// strlen gives the count, excluding the terminator.
    /// </summary>
    public static std.String* StringAppendOperator(std.String* self, sbyte* _Ptr)
    {
        uint length = strlen(_Ptr);
        return StringAppend(self, _Ptr, length);
    }

    /// <summary>
    /// Same inline-or-heap choice as StringCStr and StringData.
    /// </summary>
    public static sbyte* StringBuffer(std.String* self)
    {
        if (16u <= *(uint*)((byte*)self + 24))
        {
            return (sbyte*)*(int*)((byte*)self + 4);
        }
        return (sbyte*)self + 4;
    }

    public static std.String* StringAppend(std.String* self, std.String* _Right)
    {
        return StringAppend(self, _Right, 0u, uint.MaxValue);
    }

    public static std.String* StringAppend(std.String* self, sbyte* _Ptr)
    {
        uint length = strlen(_Ptr);
        return StringAppend(self, _Ptr, length);
    }

    /// <summary>
    /// Each palette entry is three bytes, so entry index starts at index * 3: index 5 copies bytes
    /// 15, 16 and 17 into pos[0] to pos[2].
    /// </summary>
    public static void PaletteGetPos(int index, byte* palette, byte* pos)
    {
        int offset = index * 3;
        *pos = palette[offset];
        pos[1] = palette[offset + 1];
        pos[2] = palette[offset + 2];
    }

    /// <summary>
    /// Only stores the flag at byte 0; no window is created or changed.
    /// </summary>
    public static void OpenGLInitWindow(GENTS.OpenGL* self, bool fullscreen)
    {
        *(bool*)self = fullscreen;
    }

    public static bool OpenGLGetFullscreen(GENTS.OpenGL* self)
    {
        return *(byte*)self != 0;
    }

    public static GENTS.Window* OpenGLGetWindow(GENTS.OpenGL* self)
    {
        return (GENTS.Window*)*(int*)((byte*)self + 28);
    }

    /// <summary>
    /// The quadric pointer at offset 0 starts at zero, meaning none exists yet.
    /// </summary>
    [SpecialName]
    public static GENTS.Shapes* ShapesConstruct(GENTS.Shapes* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Deletes the quadric only when one exists; the field itself is not cleared.
    /// </summary>
    public static void ShapesDestruct(GENTS.Shapes* self)
    {
        uint quadric = *(uint*)self;
        if (quadric != 0u)
        {
            gluDeleteQuadric((GLUquadric*)quadric);
        }
    }

    /// <summary>
    /// Draws an axis-aligned box centred on the origin, one quad per face, all between a single
    /// glBegin and glEnd.
    /// </summary>
    public static void ShapesRectPrism(GENTS.Shapes* self, float xsize, float ysize, float zsize)
    {
        // Half sizes put each pair of faces at plus and minus half the size: xsize 2 places the x
        // faces at -1 and +1.
        float halfX = xsize * 0.5f;
        float halfY = ysize * 0.5f;
        float halfZ = zsize * 0.5f;
        glBegin(7u);
        // Each face sets its outward normal once before its four vertices, here +y for the top.
        // Each vertex gets its texture coordinate first, cycling (1,0), (0,0), (0,1), (1,1), so
        // every face maps the whole texture once.
        glNormal3f(0.0f, 1.0f, 0.0f);
        glTexCoord2f(1.0f, 0.0f);
        float negZ = -halfZ;
        glVertex3f(halfX, halfY, negZ);
        glTexCoord2f(0.0f, 0.0f);
        float negX = -halfX;
        glVertex3f(negX, halfY, negZ);
        glTexCoord2f(0.0f, 1.0f);
        glVertex3f(negX, halfY, halfZ);
        glTexCoord2f(1.0f, 1.0f);
        glVertex3f(halfX, halfY, halfZ);
        // Bottom face, normal -y.
        glNormal3f(0.0f, -1.0f, 0.0f);
        glTexCoord2f(1.0f, 0.0f);
        float negY = -halfY;
        glVertex3f(halfX, negY, halfZ);
        glTexCoord2f(0.0f, 0.0f);
        glVertex3f(negX, negY, halfZ);
        glTexCoord2f(0.0f, 1.0f);
        glVertex3f(negX, negY, negZ);
        glTexCoord2f(1.0f, 1.0f);
        glVertex3f(halfX, negY, negZ);
        // Face at +z.
        glNormal3f(0.0f, 0.0f, 1.0f);
        glTexCoord2f(1.0f, 0.0f);
        glVertex3f(halfX, halfY, halfZ);
        glTexCoord2f(0.0f, 0.0f);
        glVertex3f(negX, halfY, halfZ);
        glTexCoord2f(0.0f, 1.0f);
        glVertex3f(negX, negY, halfZ);
        glTexCoord2f(1.0f, 1.0f);
        glVertex3f(halfX, negY, halfZ);
        // Face at -z.
        glNormal3f(0.0f, 0.0f, -1.0f);
        glTexCoord2f(1.0f, 0.0f);
        glVertex3f(halfX, negY, negZ);
        glTexCoord2f(0.0f, 0.0f);
        glVertex3f(negX, negY, negZ);
        glTexCoord2f(0.0f, 1.0f);
        glVertex3f(negX, halfY, negZ);
        glTexCoord2f(1.0f, 1.0f);
        glVertex3f(halfX, halfY, negZ);
        // Face at -x.
        glNormal3f(-1.0f, 0.0f, 0.0f);
        glTexCoord2f(1.0f, 0.0f);
        glVertex3f(negX, halfY, halfZ);
        glTexCoord2f(0.0f, 0.0f);
        glVertex3f(negX, halfY, negZ);
        glTexCoord2f(0.0f, 1.0f);
        glVertex3f(negX, negY, negZ);
        glTexCoord2f(1.0f, 1.0f);
        glVertex3f(negX, negY, halfZ);
        // Face at +x.
        glNormal3f(1.0f, 0.0f, 0.0f);
        glTexCoord2f(1.0f, 0.0f);
        glVertex3f(halfX, halfY, negZ);
        glTexCoord2f(0.0f, 0.0f);
        glVertex3f(halfX, halfY, halfZ);
        glTexCoord2f(0.0f, 1.0f);
        glVertex3f(halfX, negY, halfZ);
        glTexCoord2f(1.0f, 1.0f);
        glVertex3f(halfX, negY, negZ);
        glEnd();
    }

    /// <summary>
    /// Zeroes all 16 floats, then sets indices 0, 5, 10 and 15 (byte offsets 0, 20, 40, 60), the
    /// diagonal of a 4 by 4 matrix, to 1.
    /// </summary>
    [SpecialName]
    public static GENTS.Matrix* MatrixConstruct(GENTS.Matrix* self)
    {
        int index = 0;
        do
        {
            *((float*)self + index) = 0.0f;
            index = index + 1;
        }
        while (index < 16);
        *(float*)self = 1.0f;
        *(float*)((byte*)self + 20) = 1.0f;
        *(float*)((byte*)self + 40) = 1.0f;
        *(float*)((byte*)self + 60) = 1.0f;
        return self;
    }

    /// <summary>
    /// Reads exactly 16 floats from mt, which must hold that many.
    /// </summary>
    [SpecialName]
    public static GENTS.Matrix* MatrixConstruct(GENTS.Matrix* self, float* mt)
    {
        float* target = (float*)self;
        uint remaining = 16u;
        do
        {
            *target = *mt;
            target++;
            mt++;
            remaining = remaining - 1u;
        }
        while (remaining > 0u);
        return self;
    }

    public static void MatrixZero(GENTS.Matrix* self)
    {
        int index = 0;
        do
        {
            *((float*)self + index) = 0.0f;
            index = index + 1;
        }
        while (index < 16);
    }

    /// <summary>
    /// Same identity pattern as the default MatrixConstruct.
    /// </summary>
    public static void MatrixIdentity(GENTS.Matrix* self)
    {
        int index = 0;
        do
        {
            *((float*)self + index) = 0.0f;
            index = index + 1;
        }
        while (index < 16);
        *(float*)self = 1.0f;
        *(float*)((byte*)self + 20) = 1.0f;
        *(float*)((byte*)self + 40) = 1.0f;
        *(float*)((byte*)self + 60) = 1.0f;
    }

    /// <summary>
    /// The depth-test flag is the byte at offset 2.
    /// </summary>
    public static bool StateManagerDepthTestState(GENTS.StateManager* self)
    {
        return *((byte*)self + 2) != 0;
    }

    /// <summary>
    /// The StateManager caches texturing at byte 0, lighting at 1, depth test at 2 and the blend
    /// mode as an int at 12, and each setter calls GL only when the request differs from the cache.
    /// A glEnable or glDisable made elsewhere leaves the cache out of step, and a later request for
    /// the cached value is then skipped.
    /// </summary>
    public static void StateManagerSetTexture(GENTS.StateManager* self, bool state)
    {
        if (*(byte*)self != (state ? 1 : 0))
        {
            if (state)
            {
                glEnable(3553u);
            }
            else
            {
                glDisable(3553u);
            }
            *(bool*)self = state;
        }
    }

    /// <summary>
    /// Same compare-then-call pattern for lighting, cached at byte 1.
    /// </summary>
    public static void StateManagerSetLighting(GENTS.StateManager* self, bool state)
    {
        if (*((byte*)self + 1) != (state ? 1 : 0))
        {
            if (state)
            {
                glEnable(2896u);
            }
            else
            {
                glDisable(2896u);
            }
            *(bool*)((byte*)self + 1) = state;
        }
    }

    /// <summary>
    /// Same pattern for depth testing, cached at byte 2.
    /// </summary>
    public static void StateManagerSetDepthTest(GENTS.StateManager* self, bool state)
    {
        if (*((byte*)self + 2) != (state ? 1 : 0))
        {
            if (state)
            {
                glEnable(2929u);
            }
            else
            {
                glDisable(2929u);
            }
            *(bool*)((byte*)self + 2) = state;
        }
    }

    /// <summary>
    /// Mode 0 disables blending; modes 1 and 2 enable it with two different factor pairs; any other
    /// value enables it with a third pair. The cache compares whole ints, so switching from 3 to 4
    /// repeats identical GL calls.
    /// </summary>
    public static void StateManagerSetBlend(GENTS.StateManager* self, int state)
    {
        if (*(int*)((byte*)self + 12) != state)
        {
            if (state == 0)
            {
                glDisable(3042u);
            }
            else if (state == 1)
            {
                glEnable(3042u);
                glBlendFunc(770u, 771u);
            }
            else if (state == 2)
            {
                glEnable(3042u);
                glBlendFunc(770u, 1u);
            }
            else
            {
                glEnable(3042u);
                glBlendFunc(1u, 768u);
            }
            *(int*)((byte*)self + 12) = state;
        }
    }

    /// <summary>
    /// Sends three channels; GL's current alpha then becomes 1.
    /// </summary>
    public static void StateManagerSetColour(GENTS.StateManager* self, GENTS.Colour* col)
    {
        glColor3f(*(float*)col, *(float*)((byte*)col + 4), *(float*)((byte*)col + 8));
    }

    public static void StateManagerSetColour(GENTS.StateManager* self, GENTS.ColourAlpha* col)
    {
        glColor4f(*(float*)col, *(float*)((byte*)col + 4), *(float*)((byte*)col + 8), *(float*)((byte*)col + 12));
    }

    /// <summary>
    /// Selects the mode ViewIdentity and ViewPush also use and replaces its matrix with the 16
    /// floats of mat, in storage order.
    /// </summary>
    public static void StateManagerSetWorld(GENTS.StateManager* self, GENTS.Matrix* mat)
    {
        glMatrixMode(5888u);
        glLoadMatrixf((float*)mat);
    }

    /// <summary>
    /// Switches back to the world mode after loading, so later ViewTranslate, ViewRotate and
    /// ViewScale calls act on the world matrix rather than the projection.
    /// </summary>
    public static void StateManagerSetProjection(GENTS.StateManager* self, GENTS.Matrix* mat)
    {
        glMatrixMode(5889u);
        glLoadMatrixf((float*)mat);
        glMatrixMode(5888u);
    }

    /// <summary>
    /// HDC at offset 4.
    /// </summary>
    public static HDC__* OpenGLGetHdc(GENTS.OpenGL* self)
    {
        return (HDC__*)*(int*)((byte*)self + 4);
    }

    /// <summary>
    /// The display lists are a block of 96 consecutive ids starting at the base stored at offset 4;
    /// zeroing the base makes a second call do nothing.
    /// </summary>
    public static void TextReset(GENTS.Text* self)
    {
        uint lists = *(uint*)((byte*)self + 4);
        if (lists != 0u)
        {
            glDeleteLists(lists, 96);
            *(int*)((byte*)self + 4) = 0;
        }
    }

    public static uint StringLength(std.String* self)
    {
        return *(uint*)((byte*)self + 20);
    }

    /// <summary>
    /// Byte 16, set from the loader by ImageCreateTga and cleared by ImageCreatePcx.
    /// </summary>
    public static bool ImageIsTga(GENTS.Image* self)
    {
        return *((byte*)self + 16) != 0;
    }

    public static void ImageGetSize(GENTS.Image* self, int* wid, int* hit)
    {
        *wid = *(int*)((byte*)self + 4);
        *hit = *(int*)((byte*)self + 8);
    }

    /// <summary>
    /// Pixel pointer at offset 0, zero when no image is loaded.
    /// </summary>
    public static byte* ImageGetData(GENTS.Image* self)
    {
        return (byte*)*(int*)self;
    }

    /// <summary>
    /// Only the sign of the result is meaningful.
    /// </summary>
    public static int CharTraitsCompare(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return memcmp(_First1, _First2, _Count);
    }

    public static void delete(void* block, void* place)
    {
    }

    /// <summary>
    /// The last bound id is cached at offset 12 of the Texture, and glBindTexture runs only when
    /// texid differs. A bind made another way leaves the cache stale, and this can then skip a bind
    /// that was needed.
    /// </summary>
    public static void TextureBind(GENTS.Texture* self, uint texid)
    {
        if ((int)texid != *(int*)((byte*)self + 12))
        {
            glBindTexture(3553u, texid);
            *(int*)((byte*)self + 12) = (int)texid;
        }
    }

    /// <summary>
    /// Copies the node address held at offset 4 into the iterator's single field.
    /// </summary>
    public static std.TexturePointers.iterator* TexturePointersBegin(std.TexturePointers* self, std.TexturePointers.iterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// Tests the element count at offset 8, not the links.
    /// </summary>
    public static bool TexturePointersEmpty(std.TexturePointers* self)
    {
        return *(int*)((byte*)self + 8) == 0;
    }

    /// <summary>
    /// The value sits 8 bytes into the node, after the two links; the arrow forms below use the
    /// same offset.
    /// </summary>
    public static GENTS.TextureType* TexturePointersIteratorDeref(std.TexturePointers.iterator* self)
    {
        return (GENTS.TextureType*)(*(int*)self + 8);
    }

    public static GENTS.TextureType* TexturePointersIteratorArrow(std.TexturePointers.iterator* self)
    {
        return (GENTS.TextureType*)(*(int*)self + 8);
    }

    /// <summary>
    /// Iterators compare by node address only.
    /// </summary>
    public static bool TexturePointersConstIteratorNotEqual(std.TexturePointers.const_iterator* self, std.TexturePointers.const_iterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    [SpecialName]
    public static std.TexturePointers.iterator* TexturePointersIteratorConstruct(std.TexturePointers.iterator* self, std.TexturePointersNod._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    public static GENTS.TextureType* TexturePointersConstIteratorArrow(std.TexturePointers.const_iterator* self)
    {
        return (GENTS.TextureType*)(*(int*)self + 8);
    }

    public static bool TexturePointersConstIteratorEqual(std.TexturePointers.const_iterator* self, std.TexturePointers.const_iterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    public static std.TexturePointersNod._Node* TexturePointersConstIteratorNode(std.TexturePointers.const_iterator* self)
    {
        return (std.TexturePointersNod._Node*)*(int*)self;
    }

    public static GENTS.TextureType* NodeValue(std.TexturePointersNod._Node* _Pnode)
    {
        return (GENTS.TextureType*)((byte*)_Pnode + 8);
    }

    [SpecialName]
    public static std.TexturePointers.const_iterator* TexturePointersConstIteratorConstruct(std.TexturePointers.const_iterator* self, std.TexturePointersNod._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    public static uint TexturePointersMaxSize(std.TexturePointers* self)
    {
        return 97612893u;
    }

    /// <summary>
    /// Links are written first; the value is then copy-constructed at offset 8 from _Myvalarg by
    /// TextureTypeConstruct.
    /// </summary>
    [SpecialName]
    public static std.TexturePointersNod._Node* NodeConstruct(std.TexturePointersNod._Node* self, std.TexturePointersNod._Node* _Nextarg, std.TexturePointersNod._Node* _Prevarg, GENTS.TextureType* _Myvalarg)
    {
        *(int*)self = (int)_Nextarg;
        *(int*)((byte*)self + 4) = (int)_Prevarg;
        TextureTypeConstruct((GENTS.TextureType*)((byte*)self + 8), _Myvalarg);
        return self;
    }

    public static uint TextureTypeAllocatorMaxSize(std.TextureTypeAllocator* self)
    {
        return 97612893u;
    }

    /// <summary>
    /// Equal only when both size and bytes match: "ab" against "abc" compares 2 equal bytes, then
    /// the shorter length gives -1, so the result is false.
    /// </summary>
    public static bool StringEquals(std.String* _Left, std.String* _Right)
    {
        uint rightSize = *(uint*)((byte*)_Right + 20);
        sbyte* rightData;
        if (16u <= *(uint*)((byte*)_Right + 24))
        {
            rightData = (sbyte*)*(int*)((byte*)_Right + 4);
        }
        else
        {
            rightData = (sbyte*)_Right + 4;
        }
        return StringCompare(_Left, 0u, *(uint*)((byte*)_Left + 20), rightData, rightSize) == 0;
    }

    /// <summary>
    /// Compares all of self with all of _Right, taking _Right's inline or heap buffer by its
    /// capacity.
    /// </summary>
    public static int StringCompare(std.String* self, std.String* _Right)
    {
        uint rightSize = *(uint*)((byte*)_Right + 20);
        sbyte* rightData;
        if (16u <= *(uint*)((byte*)_Right + 24))
        {
            rightData = (sbyte*)*(int*)((byte*)_Right + 4);
        }
        else
        {
            rightData = (sbyte*)_Right + 4;
        }
        return StringCompare(self, 0u, *(uint*)((byte*)self + 20), rightData, rightSize);
    }

    /// <summary>
    /// Compares up to _N0 characters of self from _Off with _Count bytes at _Ptr, returning a
    /// negative, zero or positive value.
    /// </summary>
    public static int StringCompare(std.String* self, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
    {
        // An offset past the size goes to StringThrowOutOfRange; an offset equal to the size is
        // allowed and compares an empty piece.
        if (*(uint*)((byte*)self + 20) < _Off)
        {
            StringThrowOutOfRange((std._String_base*)self);
        }
        uint remaining = *(uint*)((byte*)self + 20) - _Off;
        // _N0 is clipped to the characters that remain after _Off.
        if (remaining < _N0)
        {
            _N0 = remaining;
        }
        if (_N0 != 0u)
        {
            uint compareLength;
            // Only the shorter of the two lengths is compared byte by byte.
            if (_N0 < _Count)
            {
                compareLength = _N0;
            }
            else
            {
                compareLength = _Count;
            }
            sbyte* data;
            if (16u <= *(uint*)((byte*)self + 24))
            {
                data = (sbyte*)*(int*)((byte*)self + 4);
            }
            else
            {
                data = (sbyte*)self + 4;
            }
            int difference = memcmp(data + (int)_Off, _Ptr, compareLength);
            if (difference != 0)
            {
                return difference;
            }
        }
        // After an equal prefix the lengths decide: self "apple" against "app" with _N0 5 and
        // _Count 3 matches 3 bytes, then returns 1 because 5 is not less than 3. With _N0 of 0 the
        // memcmp is skipped and any non-zero _Count gives -1.
        if (_N0 < _Count)
        {
            return -1;
        }
        if (_N0 != _Count)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Selects the mode used by ViewPush, ViewPop and StateManagerSetWorld before resetting, so the
    /// reset does not hit whichever matrix happened to be current.
    /// </summary>
    public static void ViewIdentity(GENTS.View* self)
    {
        glMatrixMode(5888u);
        glLoadIdentity();
    }

    /// <summary>
    /// Multiplies whatever matrix mode is current; the View object is not used, here or in
    /// ViewRotate and ViewScale.
    /// </summary>
    public static void ViewTranslate(GENTS.View* self, float x, float y, float z)
    {
        glTranslatef(x, y, z);
    }

    /// <summary>
    /// angle is in degrees, about the axis (x, y, z).
    /// </summary>
    public static void ViewRotate(GENTS.View* self, float angle, float x, float y, float z)
    {
        glRotatef(angle, x, y, z);
    }

    public static void ViewScale(GENTS.View* self, float x, float y, float z)
    {
        glScalef(x, y, z);
    }

    /// <summary>
    /// Sets the raster position for later pixel or bitmap drawing, transformed by the current
    /// matrices.
    /// </summary>
    public static void ViewCurPos(GENTS.View* self, int x, int y)
    {
        glRasterPos2i(x, y);
    }

    public static void ViewCurPos(GENTS.View* self, float x, float y)
    {
        glRasterPos2f(x, y);
    }

    /// <summary>
    /// Each float is widened to double; only the first three of each 16-byte vector are used.
    /// </summary>
    public static void ViewLookAt(GENTS.View* self, GENTS.Vector* pos, GENTS.Vector* at, GENTS.Vector* up)
    {
        gluLookAt(*(float*)pos, *(float*)((byte*)pos + 4), *(float*)((byte*)pos + 8), *(float*)at, *(float*)((byte*)at + 4), *(float*)((byte*)at + 8), *(float*)up, *(float*)((byte*)up + 4), *(float*)((byte*)up + 8));
    }

    /// <summary>
    /// Selecting the mode first keeps push and pop on the same stack whatever mode is current, so
    /// each ViewPush must be matched by one ViewPop.
    /// </summary>
    public static void ViewPush(GENTS.View* self)
    {
        glMatrixMode(5888u);
        glPushMatrix();
    }

    public static void ViewPop(GENTS.View* self)
    {
        glMatrixMode(5888u);
        glPopMatrix();
    }

    /// <summary>
    /// Slot -21 is cleared before DestroyWindow runs, so messages produced during destruction reach
    /// WindowProc with no Window and WindowSetVariable ignores them. The handle field at 276 keeps
    /// its old value.
    /// </summary>
    public static void WindowNullify(GENTS.Window* self)
    {
        uint handle = *(uint*)((byte*)self + 276);
        if (handle != 0u)
        {
            SetWindowLongA((HWND__*)handle, -21, 0);
            DestroyWindow((HWND__*)*(int*)((byte*)self + 276));
        }
    }

    /// <summary>
    /// Every message first fetches the Window pointer from slot -21; before the create functions
    /// attach it, or after it is cleared, the pointer is 0 and WindowSetVariable turns each update
    /// into a no-op.
    /// </summary>
    public static int WindowProc(HWND__* hwnd, uint msg, uint wParam, int lParam)
    {
        GENTS.Window* window = (GENTS.Window*)GetWindowLongA(hwnd, -21);
        switch (msg)
        {
            // Clears slot -21 so no later message updates the Window.
            case 2u:
                SetWindowLongA(hwnd, -21, 0);
                return 0;
            // Marks a resize and stores the new width from the low 16 bits and height from the
            // high 16 bits of lParam: 0x012C00C8 gives width 200 and height 300.
            case 5u:
                WindowSetVariable(window, 25, 1);
                WindowSetVariable(window, 32, (ushort)lParam);
                WindowSetVariable(window, 33, (ushort)(lParam >> 16));
                return 0;
            // Ends the process through exit(0), which does not return.
            case 16u:
                exit(0);
                break;
            // Key down sets byte wParam of the key table; the key up case below clears it.
            case 256u:
                WindowSetVariable(window, 23, (int)wParam);
                return 0;
            case 257u:
                WindowSetVariable(window, 24, (int)wParam);
                return 0;
            // Two specific wParam values return 0 here, so DefWindowProcA never handles them; any
            // other value breaks out to DefWindowProcA.
            case 274u:
                if (wParam == 61760u || wParam == 61808u)
                {
                    return 0;
                }
                break;
            // Cursor x in the low 16 bits of lParam and y in the high 16 bits, each read as
            // unsigned.
            case 512u:
                WindowSetVariable(window, 19, (ushort)lParam);
                WindowSetVariable(window, 20, (ushort)(lParam >> 16));
                return 0;
            // Messages 513 and 514 set and clear the left-button byte WindowGetMouseState reads;
            // 516 and 517 do the same for the right button.
            case 513u:
                WindowSetVariable(window, 21, 1);
                return 0;
            case 514u:
                WindowSetVariable(window, 21, 0);
                return 0;
            case 516u:
                WindowSetVariable(window, 22, 1);
                return 0;
            case 517u:
                WindowSetVariable(window, 22, 0);
                return 0;
        }
        // Every message not returned from above gets default processing.
        return DefWindowProcA(hwnd, msg, wParam, lParam);
    }

    /// <summary>
    /// Maps WindowProc's keys onto Window fields: 19 and 20 mouse x and y, 21 and 22 left and right
    /// buttons, 23 and 24 key down and up, 25 the resize flag, 32 and 33 width and height. Any
    /// other key changes nothing.
    /// </summary>
    public static void WindowSetVariable(GENTS.Window* self, int key, int value)
    {
        // Messages can arrive while no Window is attached, so a null self is ignored.
        if (self == null)
        {
            return;
        }
        switch (key)
        {
            case 19:
                *(int*)((byte*)self + 8) = value;
                break;
            case 20:
                *(int*)((byte*)self + 12) = value;
                break;
            case 21:
                *(bool*)((byte*)self + 16) = value == 1;
                break;
            case 22:
                *(bool*)((byte*)self + 17) = value == 1;
                break;
            case 23:
                *((sbyte*)self + value + 18) = 1;
                break;
            case 24:
                *((sbyte*)self + value + 18) = 0;
                break;
            case 25:
                *((sbyte*)self + 274) = 1;
                break;
            case 32:
                *(int*)self = value;
                break;
            case 33:
                *(int*)((byte*)self + 4) = value;
                break;
        }
    }

    /// <summary>
    /// Style 0x90000000 is WS_POPUP | WS_VISIBLE: no border or caption. The size and instance are
    /// stored before creation. A zero from WindowRegisterClass returns false before any window
    /// exists. The Window pointer is attached only after the window has been shown.
    /// </summary>
    public static bool WindowCreateFullscreen(GENTS.Window* self, int x, int y, int wid, int hit, sbyte* name)
    {
        *(int*)self = wid;
        *(int*)((byte*)self + 4) = hit;
        *(int*)((byte*)self + 280) = (int)GetModuleHandleA(null);
        if (WindowRegisterClass(self, name) == 0)
        {
            return false;
        }
        int handle = (int)CreateWindowExA(0u, name, name, 2415919104u, x, y, *(int*)self, *(int*)((byte*)self + 4), null, null, (HINSTANCE__*)*(int*)((byte*)self + 280), null);
        *(int*)((byte*)self + 276) = handle;
        if (handle == 0)
        {
            return false;
        }
        ShowWindow((HWND__*)handle, 1);
        UpdateWindow((HWND__*)*(int*)((byte*)self + 276));
        SetWindowLongA((HWND__*)*(int*)((byte*)self + 276), -21, (int)self);
        return true;
    }

    /// <summary>
    /// Same steps as WindowCreateFullscreen, differing only in the window style passed to
    /// CreateWindowExA.
    /// </summary>
    public static bool WindowCreate(GENTS.Window* self, int x, int y, int wid, int hit, sbyte* name)
    {
        *(int*)self = wid;
        *(int*)((byte*)self + 4) = hit;
        *(int*)((byte*)self + 280) = (int)GetModuleHandleA(null);
        if (WindowRegisterClass(self, name) == 0)
        {
            return false;
        }
        // The handle is stored before the failure test, so a failed creation leaves 0 at offset
        // 276.
        int handle = (int)CreateWindowExA(0u, name, name, 282001408u, x, y, *(int*)self, *(int*)((byte*)self + 4), null, null, (HINSTANCE__*)*(int*)((byte*)self + 280), null);
        *(int*)((byte*)self + 276) = handle;
        if (handle == 0)
        {
            return false;
        }
        ShowWindow((HWND__*)handle, 1);
        UpdateWindow((HWND__*)*(int*)((byte*)self + 276));
        // As in WindowCreateFullscreen, attaching comes last, so messages sent during ShowWindow
        // and UpdateWindow find slot -21 empty and change nothing.
        SetWindowLongA((HWND__*)*(int*)((byte*)self + 276), -21, (int)self);
        return true;
    }

    /// <summary>
    /// Same steps as WindowNullify.
    /// </summary>
    public static void WindowDestruct(GENTS.Window* self)
    {
        uint handle = *(uint*)((byte*)self + 276);
        if (handle != 0u)
        {
            SetWindowLongA((HWND__*)handle, -21, 0);
            DestroyWindow((HWND__*)*(int*)((byte*)self + 276));
        }
    }

    /// <summary>
    /// Scales all four channels, alpha included, without clamping: (0.5, 1, 0.2, 1) times 2 gives
    /// (1, 2, 0.4, 2); ColorClamp brings such a result back into 0 to 1.
    /// </summary>
    public static COLOR* ColorMultiply(COLOR* self, COLOR* result, float rhs)
    {
        float alpha = *(float*)((byte*)self + 12) * rhs;
        float blue = *(float*)((byte*)self + 8) * rhs;
        float green = *(float*)((byte*)self + 4) * rhs;
        *(float*)result = *(float*)self * rhs;
        *(float*)((byte*)result + 4) = green;
        *(float*)((byte*)result + 8) = blue;
        *(float*)((byte*)result + 12) = alpha;
        return result;
    }

    /// <summary>
    /// Each channel is clipped to 0..1 on its own: (1.5, -0.2, 0.5, 2) becomes (1, 0, 0.5, 1). A
    /// NaN channel fails both tests and stays NaN.
    /// </summary>
    public static void ColorClamp(COLOR* self)
    {
        if (*(float*)self > 1.0f)
        {
            *(float*)self = 1.0f;
        }
        else if (*(float*)self < 0.0f)
        {
            *(float*)self = 0.0f;
        }
        if (*(float*)((byte*)self + 4) > 1.0f)
        {
            *(float*)((byte*)self + 4) = 1.0f;
        }
        if (*(float*)((byte*)self + 4) < 0.0f)
        {
            *(float*)((byte*)self + 4) = 0.0f;
        }
        if (*(float*)((byte*)self + 8) > 1.0f)
        {
            *(float*)((byte*)self + 8) = 1.0f;
        }
        if (*(float*)((byte*)self + 8) < 0.0f)
        {
            *(float*)((byte*)self + 8) = 0.0f;
        }
        if (*(float*)((byte*)self + 12) > 1.0f)
        {
            *(float*)((byte*)self + 12) = 1.0f;
        }
        if (*(float*)((byte*)self + 12) < 0.0f)
        {
            *(float*)((byte*)self + 12) = 0.0f;
        }
    }

    /// <summary>
    /// Scalar-first form: scaleFactor times rhs, written to result.
    /// </summary>
    public static COLOR* MultiplyByScalar(COLOR* result, float scaleFactor, COLOR* rhs)
    {
        ColorMultiply(rhs, result, scaleFactor);
        return result;
    }

    /// <summary>
    /// Exact float comparison per channel, so values that differ only by rounding compare unequal.
    /// </summary>
    public static bool ColorEquals(COLOR* self, COLOR* rhs)
    {
        if (*(float*)self != *(float*)rhs)
        {
            return false;
        }
        if (*(float*)((byte*)self + 4) != *(float*)((byte*)rhs + 4))
        {
            return false;
        }
        if (*(float*)((byte*)self + 8) != *(float*)((byte*)rhs + 8))
        {
            return false;
        }
        if (*(float*)((byte*)self + 12) != *(float*)((byte*)rhs + 12))
        {
            return false;
        }
        return true;
    }

    public static float tanf(float _X)
    {
        return (float)Math.Tan(_X);
    }

    [SpecialName]
    public static VECTOR4D* Vector4DConstruct(VECTOR4D* self, float newX, float newY, float newZ, float newW)
    {
        *(float*)self = newX;
        *(float*)((byte*)self + 4) = newY;
        *(float*)((byte*)self + 8) = newZ;
        *(float*)((byte*)self + 12) = newW;
        return self;
    }

    public static void Vector4DDestruct(VECTOR4D* self)
    {
    }

    public static void Matrix4x4Destruct(MATRIX4X4* self)
    {
    }

    /// <summary>
    /// Arguments are stored in index order, e0 at index 0. Rows are gathered with stride 4
    /// (Matrix4x4GetRow), so e0 to e3 form the first column and e12 to e14 hold the translation.
    /// </summary>
    [SpecialName]
    public static MATRIX4X4* Matrix4x4Construct(MATRIX4X4* self, float e0, float e1, float e2, float e3, float e4, float e5, float e6, float e7, float e8, float e9, float e10, float e11, float e12, float e13, float e14, float e15)
    {
        float* entries = (float*)self;
        entries[0] = e0;
        entries[1] = e1;
        entries[2] = e2;
        entries[3] = e3;
        entries[4] = e4;
        entries[5] = e5;
        entries[6] = e6;
        entries[7] = e7;
        entries[8] = e8;
        entries[9] = e9;
        entries[10] = e10;
        entries[11] = e11;
        entries[12] = e12;
        entries[13] = e13;
        entries[14] = e14;
        entries[15] = e15;
        return self;
    }

    /// <summary>
    /// Writes with a position outside 0..15 are ignored without any error.
    /// </summary>
    public static void Matrix4x4SetEntry(MATRIX4X4* self, int position, float value)
    {
        if (position >= 0 && position <= 15)
        {
            *((float*)self + position) = value;
        }
    }

    /// <summary>
    /// Reads with a position outside 0..15 return 0.
    /// </summary>
    public static float Matrix4x4GetEntry(MATRIX4X4* self, int position)
    {
        if (position >= 0 && position <= 15)
        {
            return *((float*)self + position);
        }
        return 0.0f;
    }

    /// <summary>
    /// Storage is column-major, so row r gathers indices r, r + 4, r + 8 and r + 12: row 1 reads 1,
    /// 5, 9 and 13. A position outside 0..3 yields a zero vector.
    /// </summary>
    public static VECTOR4D* Matrix4x4GetRow(MATRIX4X4* self, VECTOR4D* result, int position)
    {
        float* matrix = (float*)self;
        float* row = (float*)result;
        if (position >= 0 && position <= 3)
        {
            float x = matrix[position];
            float y = matrix[position + 4];
            float z = matrix[position + 8];
            float w = matrix[position + 12];
            row[0] = x;
            row[1] = y;
            row[2] = z;
            row[3] = w;
            return result;
        }
        row[0] = 0.0f;
        row[1] = 0.0f;
        row[2] = 0.0f;
        row[3] = 0.0f;
        return result;
    }

    /// <summary>
    /// A column is four contiguous floats: column 3 reads indices 12 to 15, the translation and the
    /// bottom-right entry.
    /// </summary>
    public static VECTOR4D* Matrix4x4GetColumn(MATRIX4X4* self, VECTOR4D* result, int position)
    {
        float* matrix = (float*)self;
        float* column = (float*)result;
        if (position >= 0 && position <= 3)
        {
            int start = position * 4;
            float x = matrix[start];
            float y = matrix[start + 1];
            float z = matrix[start + 2];
            float w = matrix[start + 3];
            column[0] = x;
            column[1] = y;
            column[2] = z;
            column[3] = w;
            return result;
        }
        column[0] = 0.0f;
        column[1] = 0.0f;
        column[2] = 0.0f;
        column[3] = 0.0f;
        return result;
    }

    /// <summary>
    /// Element-wise, each index read before it is written, so result may be self or rhs.
    /// </summary>
    public static MATRIX4X4* Matrix4x4Add(MATRIX4X4* self, MATRIX4X4* result, MATRIX4X4* rhs)
    {
        float* left = (float*)self;
        float* right = (float*)rhs;
        float* sum = (float*)result;
        for (int index = 0; index < 16; index++)
        {
            sum[index] = right[index] + left[index];
        }
        return result;
    }

    /// <summary>
    /// Element-wise self minus rhs.
    /// </summary>
    public static MATRIX4X4* Matrix4x4Subtract(MATRIX4X4* self, MATRIX4X4* result, MATRIX4X4* rhs)
    {
        float* left = (float*)self;
        float* right = (float*)rhs;
        float* difference = (float*)result;
        for (int index = 0; index < 16; index++)
        {
            difference[index] = left[index] - right[index];
        }
        return result;
    }

    /// <summary>
    /// Computes self times rhs for column-major storage: the entry at column c, row r is the sum
    /// over k of A[k*4 + r] * R[c*4 + k], so m0 = A0*R0 + A4*R1 + A8*R2 + A12*R3. The branches test
    /// whether each bottom row (indices 3, 7, 11, 15) is exactly 0, 0, 0, 1 and drop terms that are
    /// then known.
    /// </summary>
    public static MATRIX4X4* Matrix4x4Multiply(MATRIX4X4* self, MATRIX4X4* result, MATRIX4X4* rhs)
    {
        float* A = (float*)self;
        float* R = (float*)rhs;
        // The tests are exact: a bottom-row entry of 1e-7 instead of 0 sends the matrix to a
        // branch that keeps those terms, which gives the same product with more work.
        bool leftAffine = A[3] == 0.0f && A[7] == 0.0f && A[11] == 0.0f && A[15] == 1.0f;
        // Both affine: the product's bottom row is 0, 0, 0, 1, and its translation is A's 3 by 3
        // block times R's translation plus A's own translation.
        if (leftAffine && R[3] == 0.0f && R[7] == 0.0f && R[11] == 0.0f && R[15] == 1.0f)
        {
            // All arguments are evaluated before Matrix4x4Construct writes result, so result may
            // be self or rhs.
            Matrix4x4Construct(result,
                R[0] * A[0] + R[2] * A[8] + R[1] * A[4],
                A[9] * R[2] + A[5] * R[1] + R[0] * A[1],
                R[1] * A[6] + R[0] * A[2] + R[2] * A[10],
                0.0f,
                R[6] * A[8] + R[5] * A[4] + R[4] * A[0],
                R[4] * A[1] + A[9] * R[6] + A[5] * R[5],
                R[4] * A[2] + R[5] * A[6] + R[6] * A[10],
                0.0f,
                R[10] * A[8] + R[9] * A[4] + R[8] * A[0],
                R[8] * A[1] + A[9] * R[10] + A[5] * R[9],
                R[8] * A[2] + R[9] * A[6] + R[10] * A[10],
                0.0f,
                A[8] * R[14] + R[13] * A[4] + R[12] * A[0] + A[12],
                R[12] * A[1] + A[9] * R[14] + R[13] * A[5] + A[13],
                R[13] * A[6] + R[12] * A[2] + A[10] * R[14] + A[14],
                1.0f);
            return result;
        }
        // Only A affine: the product's bottom row equals R's bottom row.
        if (leftAffine)
        {
            Matrix4x4Construct(result,
                A[12] * R[3] + R[0] * A[0] + R[2] * A[8] + R[1] * A[4],
                A[9] * R[2] + A[5] * R[1] + R[0] * A[1] + A[13] * R[3],
                A[14] * R[3] + R[1] * A[6] + R[0] * A[2] + R[2] * A[10],
                R[3],
                A[12] * R[7] + R[6] * A[8] + R[5] * A[4] + R[4] * A[0],
                R[4] * A[1] + A[9] * R[6] + A[5] * R[5] + A[13] * R[7],
                A[14] * R[7] + R[4] * A[2] + R[5] * A[6] + R[6] * A[10],
                R[7],
                A[12] * R[11] + R[10] * A[8] + R[9] * A[4] + R[8] * A[0],
                R[8] * A[1] + A[9] * R[10] + A[5] * R[9] + A[13] * R[11],
                R[8] * A[2] + A[14] * R[11] + R[9] * A[6] + R[10] * A[10],
                R[11],
                A[12] * R[15] + A[8] * R[14] + R[13] * A[4] + R[12] * A[0],
                R[12] * A[1] + A[9] * R[14] + A[13] * R[15] + R[13] * A[5],
                R[13] * A[6] + R[12] * A[2] + A[14] * R[15] + A[10] * R[14],
                R[15]);
            return result;
        }
        // Only R affine: R's zero bottom-row terms and its 1 at index 15 are dropped.
        if (R[3] == 0.0f && R[7] == 0.0f && R[11] == 0.0f && R[15] == 1.0f)
        {
            Matrix4x4Construct(result,
                R[0] * A[0] + R[2] * A[8] + R[1] * A[4],
                A[9] * R[2] + A[5] * R[1] + R[0] * A[1],
                R[1] * A[6] + R[0] * A[2] + R[2] * A[10],
                R[2] * A[11] + R[1] * A[7] + R[0] * A[3],
                R[6] * A[8] + R[5] * A[4] + R[4] * A[0],
                R[4] * A[1] + A[9] * R[6] + A[5] * R[5],
                R[4] * A[2] + R[5] * A[6] + R[6] * A[10],
                R[4] * A[3] + R[5] * A[7] + R[6] * A[11],
                R[10] * A[8] + R[9] * A[4] + R[8] * A[0],
                R[8] * A[1] + A[9] * R[10] + A[5] * R[9],
                R[8] * A[2] + R[9] * A[6] + R[10] * A[10],
                R[8] * A[3] + R[10] * A[11] + R[9] * A[7],
                A[8] * R[14] + R[13] * A[4] + R[12] * A[0] + A[12],
                R[12] * A[1] + A[9] * R[14] + R[13] * A[5] + A[13],
                R[13] * A[6] + R[12] * A[2] + A[10] * R[14] + A[14],
                R[13] * A[7] + R[12] * A[3] + R[14] * A[11] + A[15]);
            return result;
        }
        // General case: all 16 values go into locals before any write, so result may be self or
        // rhs.
        float m0 = A[12] * R[3] + R[0] * A[0] + R[2] * A[8] + R[1] * A[4];
        float m1 = A[9] * R[2] + A[5] * R[1] + R[0] * A[1] + A[13] * R[3];
        float m2 = A[14] * R[3] + R[1] * A[6] + R[0] * A[2] + R[2] * A[10];
        float m3 = R[2] * A[11] + R[1] * A[7] + R[0] * A[3] + A[15] * R[3];
        float m4 = A[12] * R[7] + R[6] * A[8] + R[5] * A[4] + R[4] * A[0];
        float m5 = R[4] * A[1] + A[9] * R[6] + A[5] * R[5] + A[13] * R[7];
        float m6 = A[14] * R[7] + R[4] * A[2] + R[5] * A[6] + R[6] * A[10];
        float m7 = R[4] * A[3] + R[5] * A[7] + R[6] * A[11] + A[15] * R[7];
        float m8 = A[12] * R[11] + R[10] * A[8] + R[9] * A[4] + R[8] * A[0];
        float m9 = R[8] * A[1] + A[9] * R[10] + A[5] * R[9] + A[13] * R[11];
        float m10 = R[8] * A[2] + A[14] * R[11] + R[9] * A[6] + R[10] * A[10];
        float m11 = R[8] * A[3] + R[10] * A[11] + R[9] * A[7] + A[15] * R[11];
        float m12 = A[12] * R[15] + A[8] * R[14] + R[13] * A[4] + R[12] * A[0];
        float m13 = R[12] * A[1] + A[9] * R[14] + A[13] * R[15] + R[13] * A[5];
        float m14 = R[13] * A[6] + R[12] * A[2] + A[14] * R[15] + A[10] * R[14];
        float m15 = R[13] * A[7] + R[12] * A[3] + R[15] * A[15] + R[14] * A[11];
        float* product = (float*)result;
        product[0] = m0;
        product[1] = m1;
        product[2] = m2;
        product[3] = m3;
        product[4] = m4;
        product[5] = m5;
        product[6] = m6;
        product[7] = m7;
        product[8] = m8;
        product[9] = m9;
        product[10] = m10;
        product[11] = m11;
        product[12] = m12;
        product[13] = m13;
        product[14] = m14;
        product[15] = m15;
        return result;
    }

    /// <summary>
    /// Scales every entry, the bottom row included.
    /// </summary>
    public static MATRIX4X4* Matrix4x4Multiply(MATRIX4X4* self, MATRIX4X4* result, float rhs)
    {
        float* source = (float*)self;
        float* product = (float*)result;
        for (int index = 0; index < 16; index++)
        {
            product[index] = source[index] * rhs;
        }
        return result;
    }

    /// <summary>
    /// Scalar-first form of the multiply above.
    /// </summary>
    public static MATRIX4X4* MultiplyByScalar(MATRIX4X4* result, float scaleFactor, MATRIX4X4* rhs)
    {
        Matrix4x4Multiply(rhs, result, scaleFactor);
        return result;
    }

    /// <summary>
    /// Exact comparison per entry; a NaN entry makes Equals false. Matrix4x4NotEquals returns
    /// exactly the opposite.
    /// </summary>
    public static bool Matrix4x4Equals(MATRIX4X4* self, MATRIX4X4* rhs)
    {
        float* left = (float*)self;
        float* right = (float*)rhs;
        for (int index = 0; index < 16; index++)
        {
            if (left[index] != right[index])
            {
                return false;
            }
        }
        return true;
    }

    public static bool Matrix4x4NotEquals(MATRIX4X4* self, MATRIX4X4* rhs)
    {
        float* left = (float*)self;
        float* right = (float*)rhs;
        for (int index = 0; index < 16; index++)
        {
            if (left[index] != right[index])
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Multiplies rhs as a column vector. For an affine matrix w passes through: with translation
    /// (1, 2, 3) at indices 12 to 14 and an identity block, the point (0, 0, 0, 1) becomes (1, 2,
    /// 3, 1), while the direction (0, 0, 1, 0) is unchanged.
    /// </summary>
    public static VECTOR4D* Matrix4x4Multiply(MATRIX4X4* self, VECTOR4D* result, VECTOR4D* rhs)
    {
        float* A = (float*)self;
        float* V = (float*)rhs;
        float* output = (float*)result;
        if (A[3] == 0.0f && A[7] == 0.0f && A[11] == 0.0f && A[15] == 1.0f)
        {
            float affineW = V[3];
            float affineZ = A[2] * V[0] + A[14] * V[3] + A[10] * V[2] + A[6] * V[1];
            float affineY = A[1] * V[0] + A[13] * V[3] + A[9] * V[2] + A[5] * V[1];
            output[0] = A[12] * V[3] + A[8] * V[2] + A[4] * V[1] + V[0] * A[0];
            output[1] = affineY;
            output[2] = affineZ;
            output[3] = affineW;
            return result;
        }
        // w, z and y are held in locals before output[0] is written, so result may be rhs.
        float w = A[15] * V[3] + A[11] * V[2] + A[7] * V[1] + V[0] * A[3];
        float z = A[2] * V[0] + A[14] * V[3] + A[10] * V[2] + A[6] * V[1];
        float y = A[1] * V[0] + A[13] * V[3] + A[9] * V[2] + A[5] * V[1];
        output[0] = A[12] * V[3] + A[8] * V[2] + A[4] * V[1] + V[0] * A[0];
        output[1] = y;
        output[2] = z;
        output[3] = w;
        return result;
    }

    /// <summary>
    /// Uses only the upper 3 by 3 block; the translation at 12 to 14 is ignored.
    /// </summary>
    public static VECTOR3D* Matrix4x4RotateVector(MATRIX4X4* self, VECTOR3D* result, VECTOR3D* rhs)
    {
        float* A = (float*)self;
        float* V = (float*)rhs;
        float* output = (float*)result;
        float z = A[10] * V[2] + A[2] * V[0] + A[6] * V[1];
        float y = A[9] * V[2] + A[1] * V[0] + A[5] * V[1];
        output[0] = A[8] * V[2] + A[4] * V[1] + V[0] * A[0];
        output[1] = y;
        output[2] = z;
        return result;
    }

    /// <summary>
    /// Multiplies by the transpose of the 3 by 3 block, which undoes Matrix4x4RotateVector when
    /// that block is a pure rotation.
    /// </summary>
    public static VECTOR3D* Matrix4x4InverseRotateVector(MATRIX4X4* self, VECTOR3D* result, VECTOR3D* rhs)
    {
        float* A = (float*)self;
        float* V = (float*)rhs;
        float* output = (float*)result;
        float z = A[10] * V[2] + A[8] * V[0] + A[9] * V[1];
        float y = A[6] * V[2] + A[4] * V[0] + A[5] * V[1];
        output[0] = A[2] * V[2] + A[1] * V[1] + V[0] * A[0];
        output[1] = y;
        output[2] = z;
        return result;
    }

    /// <summary>
    /// Adds only the translation at 12 to 14; the rotation part is ignored.
    /// </summary>
    public static VECTOR3D* Matrix4x4TranslateVector(MATRIX4X4* self, VECTOR3D* result, VECTOR3D* rhs)
    {
        float* A = (float*)self;
        float* V = (float*)rhs;
        float* output = (float*)result;
        float z = A[14] + V[2];
        float y = A[13] + V[1];
        output[0] = A[12] + V[0];
        output[1] = y;
        output[2] = z;
        return result;
    }

    /// <summary>
    /// Subtracts the same translation that Matrix4x4TranslateVector adds.
    /// </summary>
    public static VECTOR3D* Matrix4x4InverseTranslateVector(MATRIX4X4* self, VECTOR3D* result, VECTOR3D* rhs)
    {
        float* A = (float*)self;
        float* V = (float*)rhs;
        float* output = (float*)result;
        float z = V[2] - A[14];
        float y = V[1] - A[13];
        output[0] = V[0] - A[12];
        output[1] = y;
        output[2] = z;
        return result;
    }

    /// <summary>
    /// The source is copied to a stack buffer first, so result may be self without overwriting
    /// entries still to be read.
    /// </summary>
    public static MATRIX4X4* Matrix4x4Transpose(MATRIX4X4* self, MATRIX4X4* result)
    {
        float* source = (float*)self;
        float* copy = stackalloc float[16];
        for (int index = 0; index < 16; index++)
        {
            copy[index] = source[index];
        }
        float* target = (float*)result;
        for (int row = 0; row < 4; row++)
        {
            for (int column = 0; column < 4; column++)
            {
                target[row * 4 + column] = copy[column * 4 + row];
            }
        }
        return result;
    }

    /// <summary>
    /// Inverts a rotation plus translation without division: the 3 by 3 block is transposed and the
    /// new translation is minus the transposed block times the old one, so a pure translation (2,
    /// 3, 4) becomes (-2, -3, -4). The result is an inverse only when that block is a rotation; the
    /// bottom row is set to 0, 0, 0, 1.
    /// </summary>
    public static MATRIX4X4* Matrix4x4InverseEuclidean(MATRIX4X4* self, MATRIX4X4* result)
    {
        float* A = (float*)self;
        float tz = -(A[13] * A[9] + A[12] * A[8] + A[10] * A[14]);
        float ty = -(A[12] * A[4] + A[6] * A[14] + A[13] * A[5]);
        float tx = -(A[2] * A[14] + A[13] * A[1] + A[12] * A[0]);
        float m10 = A[10];
        float m9 = A[6];
        float m8 = A[2];
        float m6 = A[9];
        float m5 = A[5];
        float m4 = A[1];
        float m2 = A[8];
        float m1 = A[4];
        float* output = (float*)result;
        output[0] = A[0];
        output[1] = m1;
        output[2] = m2;
        output[3] = 0.0f;
        output[4] = m4;
        output[5] = m5;
        output[6] = m6;
        output[7] = 0.0f;
        output[8] = m8;
        output[9] = m9;
        output[10] = m10;
        output[11] = 0.0f;
        output[12] = tx;
        output[13] = ty;
        output[14] = tz;
        output[15] = 1.0f;
        return result;
    }

    /// <summary>
    /// The Matrix4x4InverseEuclidean result, transposed: the 3 by 3 block keeps its original layout
    /// and the negated translation moves to indices 3, 7 and 11, with 12 to 14 set to 0.
    /// </summary>
    public static MATRIX4X4* Matrix4x4InverseTransposeEuclidean(MATRIX4X4* self, MATRIX4X4* result)
    {
        float* A = (float*)self;
        float tz = -(A[13] * A[9] + A[12] * A[8] + A[10] * A[14]);
        float m10 = A[10];
        float m9 = A[9];
        float m8 = A[8];
        float ty = -(A[12] * A[4] + A[6] * A[14] + A[13] * A[5]);
        float m6 = A[6];
        float m5 = A[5];
        float m4 = A[4];
        float tx = -(A[2] * A[14] + A[13] * A[1] + A[12] * A[0]);
        float m2 = A[2];
        float m1 = A[1];
        float* output = (float*)result;
        output[0] = A[0];
        output[1] = m1;
        output[2] = m2;
        output[3] = tx;
        output[4] = m4;
        output[5] = m5;
        output[6] = m6;
        output[7] = ty;
        output[8] = m8;
        output[9] = m9;
        output[10] = m10;
        output[11] = tz;
        output[12] = 0.0f;
        output[13] = 0.0f;
        output[14] = 0.0f;
        output[15] = 1.0f;
        return result;
    }

    /// <summary>
    /// fovy is in degrees. top = n * tan(fovy / 2): fovy 90 and n 1 give top 1, and an aspect of
    /// 1.5 then puts right at 1.5. Matrix4x4SetFrustum receives left, right, bottom, top, near and
    /// far in that order.
    /// </summary>
    public static void Matrix4x4SetPerspective(MATRIX4X4* self, float fovy, float aspect, float n, float f)
    {
        float top = (float)Math.Tan(fovy * 0.017453292f * 0.5f) * n;
        float bottom = -top;
        Matrix4x4SetFrustum(self, bottom * aspect, top * aspect, bottom, top, n, f);
    }

    /// <summary>
    /// Writes indices 12, 13 and 14 only; the rotation block and everything else are untouched.
    /// </summary>
    public static void Matrix4x4SetTranslation(MATRIX4X4* self, VECTOR3D* translation)
    {
        *(float*)((byte*)self + 48) = *(float*)translation;
        *(float*)((byte*)self + 52) = *(float*)((byte*)translation + 4);
        *(float*)((byte*)self + 56) = *(float*)((byte*)translation + 8);
    }

    /// <summary>
    /// Angles are in degrees, converted to radians by pi / 180. Only the upper 3 by 3 block is
    /// written (columns at byte offsets 0, 16 and 32); translation and the fourth row and column
    /// stay as they were. The block is rotation about z times y times x, so x acts first on a
    /// column vector.
    /// </summary>
    public static void Matrix4x4SetRotationEuler(MATRIX4X4* self, double angleX, double angleY, double angleZ)
    {
        double radiansX = angleX * 0.017453292519943295;
        double cosX = Math.Cos(radiansX);
        double sinX = Math.Sin(radiansX);
        double radiansY = angleY * 0.017453292519943295;
        double cosY = Math.Cos(radiansY);
        double sinY = Math.Sin(radiansY);
        double radiansZ = angleZ * 0.017453292519943295;
        double cosZ = Math.Cos(radiansZ);
        double sinZ = Math.Sin(radiansZ);
        *(float*)self = (float)(cosZ * cosY);
        *(float*)((byte*)self + 4) = (float)(sinZ * cosY);
        *(float*)((byte*)self + 8) = (float)(-sinY);
        double sinYsinX = sinY * sinX;
        double sinYcosX = sinY * cosX;
        *(float*)((byte*)self + 16) = (float)(sinYsinX * cosZ - sinZ * cosX);
        *(float*)((byte*)self + 20) = (float)(sinYsinX * sinZ + cosZ * cosX);
        *(float*)((byte*)self + 24) = (float)(cosY * sinX);
        *(float*)((byte*)self + 32) = (float)(sinYcosX * cosZ + sinZ * sinX);
        *(float*)((byte*)self + 36) = (float)(sinYcosX * sinZ - cosZ * sinX);
        *(float*)((byte*)self + 40) = (float)(cosY * cosX);
    }

    /// <summary>
    /// A negative input gives NaN.
    /// </summary>
    public static float sqrtf(float _X)
    {
        return (float)Math.Sqrt(_X);
    }

    public static float sqrt(float _X)
    {
        return (float)Math.Sqrt(_X);
    }

    /// <summary>
    /// Cross product self x rhs: (1, 0, 0) x (0, 1, 0) gives (0, 0, 1). y and z are held in locals
    /// before x is written, so result may be self or rhs.
    /// </summary>
    public static VECTOR3D* Vector3DCrossProduct(VECTOR3D* self, VECTOR3D* result, VECTOR3D* rhs)
    {
        float* A = (float*)self;
        float* R = (float*)rhs;
        float* output = (float*)result;
        float z = A[0] * R[1] - A[1] * R[0];
        float y = A[2] * R[0] - R[2] * A[0];
        output[0] = A[1] * R[2] - A[2] * R[1];
        output[1] = y;
        output[2] = z;
        return result;
    }

    public static float Vector3DDotProduct(VECTOR3D* self, VECTOR3D* rhs)
    {
        return *(float*)((byte*)rhs + 8) * *(float*)((byte*)self + 8) + *(float*)((byte*)rhs + 4) * *(float*)((byte*)self + 4) + *(float*)rhs * *(float*)self;
    }

    /// <summary>
    /// (3, 4, 0) gives 5.
    /// </summary>
    public static float Vector3DLength(VECTOR3D* self)
    {
        float z = *(float*)((byte*)self + 8);
        float y = *(float*)((byte*)self + 4);
        float x = *(float*)self;
        return (float)Math.Sqrt(x * x + y * y + z * z);
    }

    /// <summary>
    /// y and z are held in locals before x is written, so result may alias either input; the
    /// subtract and multiply below follow the same order.
    /// </summary>
    public static VECTOR3D* Vector3DAdd(VECTOR3D* self, VECTOR3D* result, VECTOR3D* rhs)
    {
        float z = *(float*)((byte*)rhs + 8) + *(float*)((byte*)self + 8);
        float y = *(float*)((byte*)rhs + 4) + *(float*)((byte*)self + 4);
        *(float*)result = *(float*)rhs + *(float*)self;
        *(float*)((byte*)result + 4) = y;
        *(float*)((byte*)result + 8) = z;
        return result;
    }

    public static VECTOR3D* Vector3DSubtract(VECTOR3D* self, VECTOR3D* result, VECTOR3D* rhs)
    {
        float z = *(float*)((byte*)self + 8) - *(float*)((byte*)rhs + 8);
        float y = *(float*)((byte*)self + 4) - *(float*)((byte*)rhs + 4);
        *(float*)result = *(float*)self - *(float*)rhs;
        *(float*)((byte*)result + 4) = y;
        *(float*)((byte*)result + 8) = z;
        return result;
    }

    public static VECTOR3D* Vector3DMultiply(VECTOR3D* self, VECTOR3D* result, float rhs)
    {
        float z = *(float*)((byte*)self + 8) * rhs;
        float y = *(float*)((byte*)self + 4) * rhs;
        *(float*)result = *(float*)self * rhs;
        *(float*)((byte*)result + 4) = y;
        *(float*)((byte*)result + 8) = z;
        return result;
    }

    /// <summary>
    /// A zero divisor leaves the vector unchanged; otherwise each component is multiplied by the
    /// reciprocal, so (2, 4, 6) divided by 2 gives (1, 2, 3).
    /// </summary>
    public static void Vector3DDivideInPlace(VECTOR3D* self, float rhs)
    {
        if (rhs != 0.0f)
        {
            float inverse = 1.0f / rhs;
            *(float*)self = inverse * *(float*)self;
            *(float*)((byte*)self + 4) = *(float*)((byte*)self + 4) * inverse;
            *(float*)((byte*)self + 8) = *(float*)((byte*)self + 8) * inverse;
        }
    }

    /// <summary>
    /// The normal a, b, c sits at 0 to 8, laid out like a VECTOR3D so PlaneEquals can compare it as
    /// one, and d at 12.
    /// </summary>
    [SpecialName]
    public static PLANE* PlaneConstruct(PLANE* self)
    {
        *(float*)self = 0.0f;
        *(float*)((byte*)self + 4) = 0.0f;
        *(float*)((byte*)self + 8) = 0.0f;
        *(float*)((byte*)self + 12) = 0.0f;
        return self;
    }

    public static void PlaneDestruct(PLANE* self)
    {
    }

    /// <summary>
    /// Sets d so the plane passes through the point, d = -(n . p): normal (0, 1, 0) through (5, 2,
    /// 7) gives d = -2.
    /// </summary>
    public static void PlaneCalculateDistance(PLANE* self, VECTOR3D* pointOnPlane)
    {
        *(float*)((byte*)self + 12) = -(*(float*)((byte*)pointOnPlane + 8) * *(float*)((byte*)self + 8) + *(float*)((byte*)pointOnPlane + 4) * *(float*)((byte*)self + 4) + *(float*)pointOnPlane * *(float*)self);
    }

    /// <summary>
    /// Scales the normal to unit length and divides d by the same length, so later distances are
    /// true distances: normal (0, 3, 4) with d 10 becomes (0, 0.6, 0.8) with d 2.
    /// </summary>
    public static void PlaneNormalize(PLANE* self)
    {
        float z = *(float*)((byte*)self + 8);
        float y = *(float*)((byte*)self + 4);
        float x = *(float*)self;
        float length = (float)Math.Sqrt(x * x + y * y + z * z);
        if (length != 0.0f)
        {
            float inverse = 1.0f / length;
            *(float*)self = inverse * *(float*)self;
            *(float*)((byte*)self + 4) = *(float*)((byte*)self + 4) * inverse;
            *(float*)((byte*)self + 8) = inverse * *(float*)((byte*)self + 8);
        }
        *(float*)((byte*)self + 12) = *(float*)((byte*)self + 12) / length;
    }

    /// <summary>
    /// Signed value n . p + d, a true distance only for a unit normal: with normal (0, 1, 0) and d
    /// -2, the point (0, 5, 0) gives 3.
    /// </summary>
    public static float PlaneDistanceToPoint(PLANE* self, VECTOR3D* point)
    {
        return *(float*)((byte*)point + 8) * *(float*)((byte*)self + 8) + *(float*)((byte*)point + 4) * *(float*)((byte*)self + 4) + *(float*)point * *(float*)self + *(float*)((byte*)self + 12);
    }

    /// <summary>
    /// Points within 0.01 of the plane count as on it: 1 means in front, 2 behind, 0 on it. With
    /// normal (0, 1, 0) and d -2, y 2.005 gives 0 and y 2.02 gives 1.
    /// </summary>
    public static int PlaneClassifyPoint(PLANE* self, VECTOR3D* point)
    {
        float distance = *(float*)((byte*)point + 8) * *(float*)((byte*)self + 8) + *(float*)((byte*)point + 4) * *(float*)((byte*)self + 4) + *(float*)point * *(float*)self + *(float*)((byte*)self + 12);
        if (distance > 0.01f)
        {
            return 1;
        }
        if (distance < -0.01f)
        {
            return 2;
        }
        return 0;
    }

    /// <summary>
    /// Exact comparison of all four floats.
    /// </summary>
    public static bool PlaneEquals(PLANE* self, PLANE* rhs)
    {
        if (Vector3DEquals((VECTOR3D*)self, (VECTOR3D*)rhs) && *(float*)((byte*)self + 12) == *(float*)((byte*)rhs + 12))
        {
            return true;
        }
        return false;
    }

    [SpecialName]
    public static VECTOR2D* Vector2DConstruct(VECTOR2D* self, float newX, float newY)
    {
        *(float*)self = newX;
        *(float*)((byte*)self + 4) = newY;
        return self;
    }

    public static void Vector2DDestruct(VECTOR2D* self)
    {
    }

    public static float Vector2DLength(VECTOR2D* self)
    {
        float y = *(float*)((byte*)self + 4);
        float x = *(float*)self;
        return (float)Math.Sqrt(x * x + y * y);
    }

    public static VECTOR2D* Vector2DMultiply(VECTOR2D* self, VECTOR2D* result, float rhs)
    {
        float y = *(float*)((byte*)self + 4) * rhs;
        *(float*)result = *(float*)self * rhs;
        *(float*)((byte*)result + 4) = y;
        return result;
    }

    /// <summary>
    /// Leaves the vector alone when its length is exactly 0 or 1; (3, 4) becomes (0.6, 0.8).
    /// </summary>
    public static void Vector2DNormalize(VECTOR2D* self)
    {
        float y = *(float*)((byte*)self + 4);
        float x = *(float*)self;
        float length = (float)Math.Sqrt(x * x + y * y);
        if (length != 1.0f && length != 0.0f)
        {
            float inverse = 1.0f / length;
            *(float*)self = *(float*)self * inverse;
            *(float*)((byte*)self + 4) = inverse * *(float*)((byte*)self + 4);
        }
    }

    public static VECTOR2D* MultiplyByScalar(VECTOR2D* result, float scaleFactor, VECTOR2D* rhs)
    {
        Vector2DMultiply(rhs, result, scaleFactor);
        return result;
    }

    /// <summary>
    /// Exact comparison of both components.
    /// </summary>
    public static bool Vector2DEquals(VECTOR2D* self, VECTOR2D* rhs)
    {
        if (*(float*)self == *(float*)rhs && *(float*)((byte*)self + 4) == *(float*)((byte*)rhs + 4))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same rule in three dimensions: (0, 3, 4) becomes (0, 0.6, 0.8), and a zero vector stays
    /// zero.
    /// </summary>
    public static void Vector3DNormalize(VECTOR3D* self)
    {
        float z = *(float*)((byte*)self + 8);
        float y = *(float*)((byte*)self + 4);
        float x = *(float*)self;
        float length = (float)Math.Sqrt(x * x + y * y + z * z);
        if (length != 1.0f && length != 0.0f)
        {
            float inverse = 1.0f / length;
            *(float*)self = *(float*)self * inverse;
            *(float*)((byte*)self + 4) = *(float*)((byte*)self + 4) * inverse;
            *(float*)((byte*)self + 8) = inverse * *(float*)((byte*)self + 8);
        }
    }

    /// <summary>
    /// Angle in degrees, and 0 copies self unchanged. y' = y cos - z sin and z' = y sin + z cos,
    /// with x copied, so 90 degrees takes (0, 1, 0) to about (0, 0, 1).
    /// </summary>
    public static VECTOR3D* Vector3DRotateX(VECTOR3D* self, VECTOR3D* result, double angle)
    {
        if (angle == 0.0)
        {
            *(float*)result = *(float*)self;
            *(float*)((byte*)result + 4) = *(float*)((byte*)self + 4);
            *(float*)((byte*)result + 8) = *(float*)((byte*)self + 8);
            return result;
        }
        double radians = angle * 0.017453292519943295;
        float sine = (float)Math.Sin(radians);
        float cosine = (float)Math.Cos(radians);
        float z = *(float*)((byte*)self + 8) * cosine + sine * *(float*)((byte*)self + 4);
        float y = cosine * *(float*)((byte*)self + 4) - *(float*)((byte*)self + 8) * sine;
        *(float*)result = *(float*)self;
        *(float*)((byte*)result + 4) = y;
        *(float*)((byte*)result + 8) = z;
        return result;
    }

    /// <summary>
    /// x' = x cos + z sin and z' = z cos - x sin, with y copied; 90 degrees takes (1, 0, 0) to
    /// about (0, 0, -1).
    /// </summary>
    public static VECTOR3D* Vector3DRotateY(VECTOR3D* self, VECTOR3D* result, double angle)
    {
        if (angle == 0.0)
        {
            *(float*)result = *(float*)self;
            *(float*)((byte*)result + 4) = *(float*)((byte*)self + 4);
            *(float*)((byte*)result + 8) = *(float*)((byte*)self + 8);
            return result;
        }
        double radians = angle * 0.017453292519943295;
        float sine = (float)Math.Sin(radians);
        float cosine = (float)Math.Cos(radians);
        float z = *(float*)((byte*)self + 8) * cosine - *(float*)self * sine;
        float y = *(float*)((byte*)self + 4);
        *(float*)result = *(float*)((byte*)self + 8) * sine + *(float*)self * cosine;
        *(float*)((byte*)result + 4) = y;
        *(float*)((byte*)result + 8) = z;
        return result;
    }

    /// <summary>
    /// x' = x cos - y sin and y' = x sin + y cos, with z copied; 90 degrees takes (1, 0, 0) to
    /// about (0, 1, 0).
    /// </summary>
    public static VECTOR3D* Vector3DRotateZ(VECTOR3D* self, VECTOR3D* result, double angle)
    {
        if (angle == 0.0)
        {
            *(float*)result = *(float*)self;
            *(float*)((byte*)result + 4) = *(float*)((byte*)self + 4);
            *(float*)((byte*)result + 8) = *(float*)((byte*)self + 8);
            return result;
        }
        double radians = angle * 0.017453292519943295;
        float sine = (float)Math.Sin(radians);
        float cosine = (float)Math.Cos(radians);
        float z = *(float*)((byte*)self + 8);
        float y = *(float*)self * sine + cosine * *(float*)((byte*)self + 4);
        *(float*)result = *(float*)self * cosine - sine * *(float*)((byte*)self + 4);
        *(float*)((byte*)result + 4) = y;
        *(float*)((byte*)result + 8) = z;
        return result;
    }

    /// <summary>
    /// Scalar-first form of Vector3DMultiply.
    /// </summary>
    public static VECTOR3D* MultiplyByScalar(VECTOR3D* result, float scaleFactor, VECTOR3D* rhs)
    {
        Vector3DMultiply(rhs, result, scaleFactor);
        return result;
    }

    /// <summary>
    /// Exact comparison of all three components.
    /// </summary>
    public static bool Vector3DEquals(VECTOR3D* self, VECTOR3D* rhs)
    {
        if (*(float*)self == *(float*)rhs && *(float*)((byte*)self + 4) == *(float*)((byte*)rhs + 4) && *(float*)((byte*)self + 8) == *(float*)((byte*)rhs + 8))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// w is scaled as well, so for a point with w 1 the result's w is rhs.
    /// </summary>
    public static VECTOR4D* Vector4DMultiply(VECTOR4D* self, VECTOR4D* result, float rhs)
    {
        float w = *(float*)((byte*)self + 12) * rhs;
        float z = *(float*)((byte*)self + 8) * rhs;
        float y = *(float*)((byte*)self + 4) * rhs;
        *(float*)result = *(float*)self * rhs;
        *(float*)((byte*)result + 4) = y;
        *(float*)((byte*)result + 8) = z;
        *(float*)((byte*)result + 12) = w;
        return result;
    }

    public static VECTOR4D* MultiplyByScalar(VECTOR4D* result, float scaleFactor, VECTOR4D* rhs)
    {
        Vector4DMultiply(rhs, result, scaleFactor);
        return result;
    }

    public static bool Vector4DEquals(VECTOR4D* self, VECTOR4D* rhs)
    {
        if (*(float*)self == *(float*)rhs && *(float*)((byte*)self + 4) == *(float*)((byte*)rhs + 4) && *(float*)((byte*)self + 8) == *(float*)((byte*)rhs + 8) && *(float*)((byte*)self + 12) == *(float*)((byte*)rhs + 12))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Divides by w only when w is neither 0 nor 1: (2, 4, 6, 2) becomes (1, 2, 3). With w 0 or 1,
    /// x, y and z are copied as they are.
    /// </summary>
    public static VECTOR3D* Vector4DToVector3D(VECTOR4D* self, VECTOR3D* result)
    {
        float w = *(float*)((byte*)self + 12);
        if (w != 0.0f && w != 1.0f)
        {
            float inverse = 1.0f / *(float*)((byte*)self + 12);
            float scaledZ = *(float*)((byte*)self + 8) * inverse;
            float scaledY = *(float*)((byte*)self + 4) * inverse;
            *(float*)result = inverse * *(float*)self;
            *(float*)((byte*)result + 4) = scaledY;
            *(float*)((byte*)result + 8) = scaledZ;
            return result;
        }
        float z = *(float*)((byte*)self + 8);
        float y = *(float*)((byte*)self + 4);
        *(float*)result = *(float*)self;
        *(float*)((byte*)result + 4) = y;
        *(float*)((byte*)result + 8) = z;
        return result;
    }
}
