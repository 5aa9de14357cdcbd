/* Stand-in for Windows' OLE runtime: CoCreateInstance for the one component in mnprc.c,
   BSTRs of wchar_t, and SAFEARRAYs of VARIANT in the one dimension that Mono uses. */
#include <stdlib.h>
#include <string.h>
#include "ole.h"

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **object)
{
	*object = NULL;
	return memcmp(clsid, &CLSID_mnprc, sizeof(GUID)) ? 0x80040154 /* REGDB_E_CLASSNOTREG */ : mnprc_create(iid, object);
}

BSTR SysAllocStringLen(const wchar_t *text, uint32_t length)
{
	uint32_t *block = malloc(sizeof(uint32_t) + (length + 1) * sizeof(wchar_t));
	BSTR s = (BSTR)(block + 1);
	*block = length;
	if (text)
		memcpy(s, text, length * sizeof(wchar_t));
	s[length] = 0;
	return s;
}

uint32_t SysStringLen(BSTR text)
{
	return text ? ((uint32_t *)text)[-1] : 0;
}

void SysFreeString(BSTR text)
{
	if (text)
		free((uint32_t *)text - 1);
}

SAFEARRAY *SafeArrayCreate(uint16_t vt, uint32_t dims, SAFEARRAYBOUND *bounds)
{
	SAFEARRAY *array = calloc(1, sizeof(SAFEARRAY) + bounds->cElements * sizeof(VARIANT));
	array->cDims = 1;
	array->cbElements = sizeof(VARIANT);
	array->pvData = array + 1;
	array->rgsabound[0] = *bounds;
	return array;
}

uint32_t SafeArrayGetDim(SAFEARRAY *array)
{
	return array->cDims;
}

HRESULT SafeArrayGetLBound(SAFEARRAY *array, uint32_t dim, long *bound)
{
	*bound = array->rgsabound[0].lLbound;
	return 0;
}

HRESULT SafeArrayGetUBound(SAFEARRAY *array, uint32_t dim, long *bound)
{
	*bound = (long)array->rgsabound[0].lLbound + array->rgsabound[0].cElements - 1;
	return 0;
}

HRESULT SafeArrayPtrOfIndex(SAFEARRAY *array, int32_t *index, void **element)
{
	uint32_t i = *index - array->rgsabound[0].lLbound;
	if (i >= array->rgsabound[0].cElements)
		return 0x8002000B; /* DISP_E_BADINDEX */
	*element = (VARIANT *)array->pvData + i;
	return 0;
}

static void clear(VARIANT *v)
{
	if (v->vt == VT_BSTR)
		SysFreeString(v->bstrVal);
}

/* The caller keeps its own VARIANT, so a BSTR in it is copied. */
HRESULT SafeArrayPutElement(SAFEARRAY *array, int32_t *index, VARIANT *value)
{
	VARIANT *v;
	HRESULT hr = SafeArrayPtrOfIndex(array, index, (void **)&v);
	if (hr)
		return hr;
	clear(v);
	*v = *value;
	if (v->vt == VT_BSTR)
		v->bstrVal = SysAllocStringLen(value->bstrVal, SysStringLen(value->bstrVal));
	return 0;
}

HRESULT SafeArrayDestroy(SAFEARRAY *array)
{
	for (uint32_t i = 0; array && i < array->rgsabound[0].cElements; i++)
		clear((VARIANT *)array->pvData + i);
	free(array);
	return 0;
}
