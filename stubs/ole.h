/* Stand-in for the OLE headers that ole32.c and mnprc.c share; SAFEARRAY's layout is our own. */
#include <wchar.h>

typedef int HRESULT;
typedef wchar_t *BSTR;
typedef struct { unsigned a; unsigned short b, c; unsigned char d[8]; } GUID;
typedef struct { unsigned short vt, reserved[3]; union { int lVal; double dblVal; BSTR bstrVal; void *record[2]; }; } VARIANT;
typedef struct { unsigned cElements; int lLbound; } SAFEARRAYBOUND;
typedef struct { SAFEARRAYBOUND bound; VARIANT data[]; } SAFEARRAY;
enum { VT_I4 = 3, VT_R8 = 5, VT_BSTR = 8, VT_VARIANT = 12 };

BSTR SysAllocStringLen(const wchar_t *text, unsigned length);
void SysFreeString(BSTR text);
SAFEARRAY *SafeArrayCreate(short vt, unsigned dims, SAFEARRAYBOUND *bounds);
HRESULT SafeArrayDestroy(SAFEARRAY *array);
HRESULT mnprc_create(const GUID *clsid, const GUID *iid, void **object);
