/*
 * Declares the native entry points that the Module methods call: operator new and delete, C
 * string, memory and file routines, C++ exception and locking helpers, OpenGL, GLU and WGL
 * rendering calls, GDI and Win32 window, message, palette and timing calls, and routines named
 * NativeRoutine01 to NativeRoutine50. Each declaration is extern with MethodImplOptions.Unmanaged
 * and PreserveSig, so calls go straight to native code and return values arrive as the native
 * function produced them, with no HRESULT turned into an exception. SuppressUnmanagedCodeSecurity
 * drops the per-call security stack walk. Pointer arguments pass through unchanged, so they must
 * already have the native layout.
 */
using System.Runtime.CompilerServices;
using System.Security;

internal unsafe partial class Module
{
    /// <summary>
    /// Allocates size bytes of native memory; blocks from here, such as vector storage, string
    /// buffers and list nodes, are released with delete, never with FreeMemory.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* @new(uint size);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void delete(void* block);

    /// <summary>
    /// Closes the primitive opened by glBegin; ShapesRectPrism issues all its normals, texture
    /// coordinates and vertices between the two calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glEnd();

    /// <summary>
    /// Reads three consecutive floats from vertex, the layout Vector3DAsFloats returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glVertex3fv(float* vertex);

    /// <summary>
    /// Same three-float layout, for a normal.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glNormal3fv(float* normal);

    /// <summary>
    /// Starts a primitive of the given mode; each glBegin needs exactly one matching glEnd.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glBegin(uint mode);

    /// <summary>
    /// The NativeRoutine entries are declared with no parameters and no result, except
    /// NativeRoutine19 further down; a caller passes nothing and gets nothing back.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine01();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine02();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine03();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine04();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine05();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine06();

    /// <summary>
    /// Counts bytes before the first zero byte; the string methods use it to size char-pointer
    /// assignments and appends.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint strlen(sbyte* text);

    /// <summary>
    /// Copies count bytes even when the ranges overlap and returns destination, which CopyBackward
    /// passes on as the start of the moved range.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* memmove(void* destination, void* source, uint count);

    /// <summary>
    /// Ends the display list glNewList began; DisplayListEnd wraps it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glEndList();

    /// <summary>
    /// Executes one display list by id; DisplayListCall wraps it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glCallList(uint list);

    /// <summary>
    /// StringCompare calls this when the offset it was given is beyond the string's size.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void StringThrowOutOfRange(std._String_base* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void __CxxUnregisterExceptionObject(void* frameInfo, int inRethrow);

    /// <summary>
    /// Raises a native C++ exception described by throwInfo; it does not return to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxRegisterExceptionObject(void* exceptionPointers, void* frameInfo);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxDetectRethrow(void* exceptionPointers);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buildObject);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void StringThrowLengthError(std._String_base* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ExceptionDestruct(exception* self);

    /// <summary>
    /// Releases image pixel memory in ImageDestroy and ImageCreate; those blocks never go to
    /// delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void FreeMemory(void* block);

    /// <summary>
    /// Deletes range consecutive lists starting at list; TextReset passes 96.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glDeleteLists(uint list, int range);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern exception* ExceptionAssign(exception* self, exception* other);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern exception* ExceptionConstruct(exception* self);

    /// <summary>
    /// Starts recording commands into list until glEndList; mode decides whether they also run
    /// immediately.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glNewList(uint list, uint mode);

    /// <summary>
    /// Reserves range consecutive unused list ids and returns the first, or 0 when none could be
    /// reserved.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint glGenLists(int range);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void LockitDestruct(std._Lockit* self);

    /// <summary>
    /// Each object built here is paired with a LockitDestruct on the same object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern std._Lockit* LockitConstruct(std._Lockit* self, int kind);

    /// <summary>
    /// Enables one GL capability; the StateManager setters and EnvMapEnable are the callers that
    /// track what they enabled.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glEnable(uint capability);

    /// <summary>
    /// Sets a texture-coordinate generation parameter; EnvMapEnable sets it for two coordinates.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glTexGeni(uint coord, uint name, int param);

    /// <summary>
    /// Counterpart of glEnable; a direct call leaves the StateManager caches out of step.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glDisable(uint capability);

    /// <summary>
    /// Writes the digits of value in the given radix, with a terminating zero byte, into buffer and
    /// returns buffer; in radix 10 a 32-bit int needs up to 12 bytes, since -2147483648 has 11
    /// characters.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte* _itoa(int value, sbyte* buffer, int radix);

    /// <summary>
    /// Shows a modal box and blocks the calling thread until it is dismissed; returns the id of the
    /// chosen button, or 0 on failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int MessageBoxA(HWND__* window, sbyte* text, sbyte* caption, uint type);

    /// <summary>
    /// Reads as many floats from values as the parameter name requires; ColorAsFloats supplies
    /// four.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glMaterialfv(uint face, uint name, float* values);

    /// <summary>
    /// Same float-array form, for light parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glLightfv(uint light, uint name, float* values);

    /// <summary>
    /// Hints are advisory; an implementation may ignore them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glHint(uint target, uint mode);

    /// <summary>
    /// Chooses the comparison used while depth testing is on, which OpenGLInitGL enables through
    /// the StateManager.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glDepthFunc(uint function);

    /// <summary>
    /// Value glClear writes into the depth buffer, passed as a double.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glClearDepth(double depth);

    /// <summary>
    /// Sets the current colour taken by later vertices; StateManagerSetColour calls it for
    /// ColourAlpha.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glColor4f(float red, float green, float blue, float alpha);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glShadeModel(uint mode);

    /// <summary>
    /// Replaces the current matrix of the current mode with identity, which is why
    /// OpenGLResizeScene and ViewIdentity select a mode first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glLoadIdentity();

    /// <summary>
    /// Chooses which matrix later matrix calls affect; the choice stays until it is changed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glMatrixMode(uint mode);

    /// <summary>
    /// glNormal3f and glTexCoord2f set current values that each later glVertex3f takes, so they
    /// must come before the vertex they belong to.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glVertex3f(float x, float y, float z);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glTexCoord2f(float s, float t);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glNormal3f(float x, float y, float z);

    /// <summary>
    /// Multiplies the current matrix by a rotation of angle degrees about (x, y, z).
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glRotatef(float angle, float x, float y, float z);

    /// <summary>
    /// Multiplies the current matrix by a translation.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glTranslatef(float x, float y, float z);

    /// <summary>
    /// Clears the buffers selected by mask to their current clear values.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glClear(uint mask);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine07();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine08();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine09();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine10();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine11();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine12();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine13();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine14();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine15();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine16();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine17();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine18();

    /// <summary>
    /// Deletes a GDI object, which should not be selected into a device context at that moment.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DeleteObject(void* gdiObject);

    /// <summary>
    /// NativeRoutine19 differs from the other NativeRoutine entries: it takes a uint and returns a
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* NativeRoutine19(uint value);

    /// <summary>
    /// Returns the object it replaces in the device context, which is the value to select back
    /// before the new object is deleted.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* SelectObject(HDC__* dc, void* gdiObject);

    /// <summary>
    /// Deletes a device context made by CreateCompatibleDC.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DeleteDC(HDC__* dc);

    /// <summary>
    /// The bitmap's pixels live in memory the system allocates; bits receives their address, valid
    /// until the bitmap is deleted with DeleteObject.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HBITMAP__* CreateDIBSection(HDC__* dc, tagBITMAPINFO* info, uint usage, void** bits, void* section, uint offset);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double floor(double value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetDeviceCaps(HDC__* dc, int index);

    /// <summary>
    /// Computes number * numerator / denominator with a 64-bit intermediate and rounds: MulDiv(12,
    /// 96, 72) gives 16. Returns -1 when denominator is 0 or the result overflows.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int MulDiv(int number, int numerator, int denominator);

    /// <summary>
    /// Writes as many ints as the queried name has, so values must be large enough for all of them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glGetIntegerv(uint name, int* values);

    /// <summary>
    /// Returns the device context for a window's client area.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HDC__* GetDC(HWND__* window);

    /// <summary>
    /// Creates a memory device context compatible with dc; DeleteDC frees it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HDC__* CreateCompatibleDC(HDC__* dc);

    /// <summary>
    /// Loads a picture from a path given as a wide string, which MultiByteToWideChar produces from
    /// a byte string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int OleLoadPicturePath(ushort* url, IUnknown* caller, uint reserved, uint color, _GUID* iid, void** picture);

    /// <summary>
    /// Converts sourceLength bytes, or up to the terminator when it is -1, to UTF-16; with
    /// targetLength 0 it only returns the size needed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int MultiByteToWideChar(uint codePage, uint flags, sbyte* source, int sourceLength, ushort* target, int targetLength);

    /// <summary>
    /// Appends source to destination, which must have room for both strings and the terminator.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte* strcat(sbyte* destination, sbyte* source);

    /// <summary>
    /// Returns the characters written, without the terminator; when the buffer is too small it
    /// returns the size needed instead, and 0 on failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetCurrentDirectoryA(uint length, sbyte* buffer);

    /// <summary>
    /// ImageCreate uppercases each of the last three name characters with this before comparing
    /// them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int toupper(int character);

    /// <summary>
    /// Sets the colour glClear writes; OpenGLInitGL uses black with alpha 0.5.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glClearColor(float red, float green, float blue, float alpha);

    /// <summary>
    /// Multiplies the current matrix rather than replacing it, which is why OpenGLResizeScene loads
    /// identity just before calling it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void gluPerspective(double fovy, double aspect, double zNear, double zFar);

    /// <summary>
    /// Maps rendering to the window area of the given size starting at x, y.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glViewport(int x, int y, int width, int height);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint RealizePalette(HDC__* dc);

    /// <summary>
    /// Returns the palette that was selected before, the one to select back later.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HPALETTE__* SelectPalette(HDC__* dc, HPALETTE__* palette, int forceBackground);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HPALETTE__* CreatePalette(tagLOGPALETTE* palette);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetSystemPaletteEntries(HDC__* dc, uint start, uint count, tagPALETTEENTRY* entries);

    /// <summary>
    /// Returns 0 while no pixel format has been set on dc.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetPixelFormat(HDC__* dc);

    /// <summary>
    /// Returns the highest pixel format index for the device.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DescribePixelFormat(HDC__* dc, int format, uint size, tagPIXELFORMATDESCRIPTOR* descriptor);

    /// <summary>
    /// A context is normally made non-current with wglMakeCurrent(null, null) before it is deleted.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int wglDeleteContext(HGLRC__* context);

    /// <summary>
    /// Binds a rendering context to a device context for the calling thread; GL calls made without
    /// a current context have nothing to act on.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int wglMakeCurrent(HDC__* dc, HGLRC__* context);

    /// <summary>
    /// Changes a display counter rather than setting a state: the cursor shows while the counter is
    /// 0 or more, so show and hide calls must balance.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ShowCursor(int show);

    /// <summary>
    /// A null mode with flags 0 returns the display to the mode stored in the registry.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ChangeDisplaySettingsA(_devicemodeA* mode, uint flags);

    /// <summary>
    /// Returns the window that had the keyboard focus before.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HWND__* SetFocus(HWND__* window);

    /// <summary>
    /// The device context needs its pixel format set before a context can be created for it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HGLRC__* wglCreateContext(HDC__* dc);

    /// <summary>
    /// A window's pixel format can be set only once.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SetPixelFormat(HDC__* dc, int format, tagPIXELFORMATDESCRIPTOR* descriptor);

    /// <summary>
    /// Returns a format index starting at 1, or 0 when no format matches.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ChoosePixelFormat(HDC__* dc, tagPIXELFORMATDESCRIPTOR* descriptor);

    /// <summary>
    /// Returns the number of characters copied, without the terminator.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetWindowTextA(HWND__* window, sbyte* buffer, int length);

    /// <summary>
    /// Exchanges front and back buffers of a double-buffered pixel format.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SwapBuffers(HDC__* dc);

    /// <summary>
    /// Starts queued GL commands without waiting for them to finish.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glFlush();

    /// <summary>
    /// Returns the number of complete items read; fewer than count means end of file or an error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint fread(void* buffer, uint size, uint count, _iobuf* stream);

    /// <summary>
    /// Returns 0 on success.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int fclose(_iobuf* stream);

    /// <summary>
    /// Returns the next byte as 0 to 255, or -1 at end of file or on error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int fgetc(_iobuf* stream);

    /// <summary>
    /// Returns 0 on success.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int fseek(_iobuf* stream, int offset, int origin);

    /// <summary>
    /// Returns null when the file cannot be opened, so the result must be tested before any fread
    /// or fgetc.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern _iobuf* fopen(sbyte* path, sbyte* mode);

    /// <summary>
    /// Frees a quadric from gluNewQuadric; ShapesDestruct calls it for the pointer it holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void gluDeleteQuadric(GLUquadric* quadric);

    /// <summary>
    /// Draws with the normal and texture settings last given by gluQuadricNormals and
    /// gluQuadricTexture.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void gluSphere(GLUquadric* quadric, double radius, int slices, int stacks);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void gluQuadricTexture(GLUquadric* quadric, byte texture);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void gluQuadricNormals(GLUquadric* quadric, uint normals);

    /// <summary>
    /// Returns a new quadric object, or null when none could be created.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern GLUquadric* gluNewQuadric();

    /// <summary>
    /// Draws along +z, from baseRadius at z 0 to topRadius at z height.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void gluCylinder(GLUquadric* quadric, double baseRadius, double topRadius, double height, int slices, int stacks);

    /// <summary>
    /// Copies a rectangle of pixels between device contexts using raster operation rop.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int BitBlt(HDC__* target, int x, int y, int width, int height, HDC__* source, int sourceX, int sourceY, uint rop);

    /// <summary>
    /// Sends a paint message straight to the window procedure when the update region is not empty.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int UpdateWindow(HWND__* window);

    /// <summary>
    /// The client rectangle always starts at 0, 0, so its right and bottom are the width and
    /// height.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetClientRect(HWND__* window, tagRECT* rect);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HWND__* GetDesktopWindow();

    /// <summary>
    /// Fills buffer with up to size bytes describing the object and returns the bytes written, 0 on
    /// failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetObjectA(void* gdiObject, int size, void* buffer);

    /// <summary>
    /// Returns null when the image cannot be loaded.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* LoadImageA(HINSTANCE__* instance, sbyte* name, uint type, int width, int height, uint flags);

    /// <summary>
    /// With null, returns the instance of the executable, which the window create functions store
    /// at Window offset 280.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HINSTANCE__* GetModuleHandleA(sbyte* moduleName);

    /// <summary>
    /// Takes effect only while blending is on; StateManagerSetBlend always enables blending before
    /// setting factors.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glBlendFunc(uint sourceFactor, uint destinationFactor);

    /// <summary>
    /// The current alpha becomes 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glColor3f(float red, float green, float blue);

    /// <summary>
    /// Writes as many floats as the queried name has.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glGetFloatv(uint name, float* values);

    /// <summary>
    /// Reads 16 floats in column-major order, so the translation is at indices 12 to 14, the layout
    /// the Matrix4x4 methods use.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glLoadMatrixf(float* matrix);

    /// <summary>
    /// Multiplies the current matrix by a parallel projection.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glOrtho(double left, double right, double bottom, double top, double zNear, double zFar);

    /// <summary>
    /// Restores the state saved by the latest glPushAttrib; the two must pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glPopAttrib();

    /// <summary>
    /// Each value in lists is added to the base set by glListBase to form a list id.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glCallLists(int count, uint type, void* lists);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glListBase(uint listBase);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glPushAttrib(uint mask);

    /// <summary>
    /// Builds count display lists of glyph bitmaps for characters from first, numbered upward from
    /// listBase.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int wglUseFontBitmapsA(HDC__* dc, uint first, uint count, uint listBase);

    /// <summary>
    /// Creates a logical font, which must be selected into a device context before glyphs are built
    /// from it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HFONT__* CreateFontA(int height, int width, int escapement, int orientation, int weight, uint italic, uint underline, uint strikeOut, uint charSet, uint outPrecision, uint clipPrecision, uint quality, uint pitchAndFamily, sbyte* faceName);

    /// <summary>
    /// Builds count display lists of glyph outlines; metrics, when not null, receives one entry per
    /// glyph.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int wglUseFontOutlinesA(HDC__* dc, uint first, uint count, uint listBase, float deviation, float extrusion, int format, _GLYPHMETRICSFLOAT* metrics);

    /// <summary>
    /// Compares count bytes; only the sign of the result is defined.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int memcmp(void* first, void* second, uint count);

    /// <summary>
    /// Binds a texture id; TextureBind skips this call when the id matches the one it cached.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glBindTexture(uint target, uint texture);

    /// <summary>
    /// Deletes count texture ids read from the array.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glDeleteTextures(int count, uint* textures);

    /// <summary>
    /// Builds every mipmap level from data and returns 0 on success.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int gluBuild2DMipmaps(uint target, int components, int width, int height, uint format, uint type, void* data);

    /// <summary>
    /// Writes count unused texture ids into textures.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glGenTextures(int count, uint* textures);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine20();

    /// <summary>
    /// Milliseconds as a 32-bit count that wraps after about 49.7 days; differences taken in
    /// unsigned arithmetic stay correct across one wrap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint timeGetTime();

    /// <summary>
    /// Elapsed seconds are the counter difference divided by the frequency: 3,000,000 counts at
    /// 10,000,000 per second is 0.3 s.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int QueryPerformanceCounter(_LARGE_INTEGER* count);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int QueryPerformanceFrequency(_LARGE_INTEGER* frequency);

    /// <summary>
    /// Multiplies the current matrix by a scale.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glScalef(float x, float y, float z);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glRasterPos2i(int x, int y);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glRasterPos2f(float x, float y);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void gluLookAt(double eyeX, double eyeY, double eyeZ, double centerX, double centerY, double centerZ, double upX, double upY, double upZ);

    /// <summary>
    /// Pushes the current matrix of the current mode; ViewPush and ViewPop select the mode first so
    /// each pop matches its push.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glPushMatrix();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void glPopMatrix();

    /// <summary>
    /// Calls the window procedure of the message's window, which is how WindowProc receives queued
    /// messages.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DispatchMessageA(tagMSG* message);

    /// <summary>
    /// Turns key messages into character messages before dispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int TranslateMessage(tagMSG* message);

    /// <summary>
    /// Blocks until a message arrives; returns 0 for a quit message and -1 on error, so a loop that
    /// only tests for non-zero does not end on error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetMessageA(tagMSG* message, HWND__* window, uint filterMin, uint filterMax);

    /// <summary>
    /// Does not block; returns non-zero when a message was available.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int PeekMessageA(tagMSG* message, HWND__* window, uint filterMin, uint filterMax, uint removeMessage);

    /// <summary>
    /// WindowNullify and WindowDestruct clear slot -21 just before calling this.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DestroyWindow(HWND__* window);

    /// <summary>
    /// Returns the slot's previous value; slot -21 holds the Window pointer WindowProc reads back.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SetWindowLongA(HWND__* window, int index, int newValue);

    /// <summary>
    /// Default processing for any message WindowProc does not handle itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DefWindowProcA(HWND__* window, uint message, uint wParam, int lParam);

    /// <summary>
    /// Runs registered exit handlers, flushes open streams and ends the process; it does not
    /// return.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void exit(int code);

    /// <summary>
    /// WindowProc reads slot -21 through this to find the Window for each message.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetWindowLongA(HWND__* window, int index);

    /// <summary>
    /// Returns a class atom, or 0 on failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort RegisterClassA(tagWNDCLASSA* windowClass);

    /// <summary>
    /// Stock objects are shared and need no DeleteObject.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* GetStockObject(int index);

    /// <summary>
    /// With a null instance, loads a predefined system cursor; LoadIconA below does the same for
    /// icons.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HICON__* LoadCursorA(HINSTANCE__* instance, sbyte* name);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HICON__* LoadIconA(HINSTANCE__* instance, sbyte* name);

    /// <summary>
    /// Returns whether the window was visible before, not whether the call succeeded.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ShowWindow(HWND__* window, int command);

    /// <summary>
    /// Returns null on failure; the window procedure already receives messages before this returns,
    /// which is why WindowProc tolerates a missing Window.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HWND__* CreateWindowExA(uint exStyle, sbyte* className, sbyte* windowName, uint style, int x, int y, int width, int height, HWND__* parent, HMENU__* menu, HINSTANCE__* instance, void* param);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine21();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine22();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine23();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine24();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine25();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine26();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine27();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine28();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine29();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine30();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine31();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine32();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine33();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine34();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine35();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine36();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine37();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine38();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine39();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine40();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine41();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine42();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine43();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine44();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine45();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine46();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine47();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine48();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine49();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeRoutine50();

    /// <summary>
    /// The C runtime entry for a Windows program: it initializes the runtime, calls WinMain and
    /// ends the process with its result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint _WinMainCRTStartup();
}
