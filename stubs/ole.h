/* Stand-in for the Windows OLE headers: what ole32.c and mnprc.c share. */
#include <stdint.h>
#include <wchar.h>

typedef int32_t HRESULT;
typedef wchar_t *BSTR;
typedef struct { uint32_t a; uint16_t b, c; uint8_t d[8]; } GUID;
typedef struct { uint32_t cElements; int32_t lLbound; } SAFEARRAYBOUND;
typedef struct { uint16_t cDims, fFeatures; uint32_t cbElements, cLocks; void *pvData; SAFEARRAYBOUND rgsabound[1]; } SAFEARRAY;
typedef struct { uint16_t vt, reserved[3]; union { int32_t lVal; double dblVal; BSTR bstrVal; void *record[2]; }; } VARIANT;
enum { VT_I4 = 3, VT_R8 = 5, VT_BSTR = 8, VT_VARIANT = 12 };

BSTR SysAllocStringLen(const wchar_t *text, uint32_t length);
void SysFreeString(BSTR text);
SAFEARRAY *SafeArrayCreate(uint16_t vt, uint32_t dims, SAFEARRAYBOUND *bounds);
HRESULT SafeArrayDestroy(SAFEARRAY *array);
extern const GUID CLSID_mnprc;
HRESULT mnprc_create(const GUID *iid, void **object);
