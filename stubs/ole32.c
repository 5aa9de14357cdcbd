/* Stand-in for Windows' OLE runtime: CoCreateInstance, wchar_t BSTRs, 1-D SAFEARRAYs of VARIANT. */
#include <stdlib.h>
#include "ole.h"

HRESULT CoCreateInstance(const GUID *clsid, void *outer, unsigned context, const GUID *iid, void **object)
{
	return mnprc_create(clsid, iid, object);
}

BSTR SysAllocStringLen(const wchar_t *text, unsigned length)
{
	unsigned *block = malloc(sizeof(unsigned) + (length + 1) * sizeof(wchar_t));
	BSTR s = (BSTR)(block + 1);
	*block = length;
	if (text)
		wmemcpy(s, text, length);
	s[length] = 0;
	return s;
}

unsigned SysStringLen(BSTR text)
{
	return text ? ((unsigned *)text)[-1] : 0;
}

void SysFreeString(BSTR text)
{
	if (text)
		free((unsigned *)text - 1);
}

SAFEARRAY *SafeArrayCreate(short vt, unsigned dims, SAFEARRAYBOUND *bounds)
{
	SAFEARRAY *array = calloc(1, sizeof(SAFEARRAY) + bounds->cElements * sizeof(VARIANT));
	array->bound = *bounds;
	return array;
}

unsigned SafeArrayGetDim(SAFEARRAY *array)
{
	return 1;
}

HRESULT SafeArrayGetLBound(SAFEARRAY *array, unsigned dim, long *bound)
{
	*bound = array->bound.lLbound;
	return 0;
}

HRESULT SafeArrayGetUBound(SAFEARRAY *array, unsigned dim, long *bound)
{
	*bound = (long)array->bound.lLbound + array->bound.cElements - 1;
	return 0;
}

HRESULT SafeArrayPtrOfIndex(SAFEARRAY *array, int *index, VARIANT **element)
{
	unsigned i = *index - array->bound.lLbound;
	if (i >= array->bound.cElements)
		return 0x8002000B; /* DISP_E_BADINDEX */
	*element = &array->data[i];
	return 0;
}

static void clear(VARIANT *v)
{
	if (v->vt == VT_BSTR)
		SysFreeString(v->bstrVal);
}

/* Copies a BSTR, as the caller keeps its own. */
HRESULT SafeArrayPutElement(SAFEARRAY *array, int *index, VARIANT *value)
{
	VARIANT *v;
	HRESULT hr = SafeArrayPtrOfIndex(array, index, &v);
	if (!hr) {
		clear(v);
		*v = *value;
		if (v->vt == VT_BSTR)
			v->bstrVal = SysAllocStringLen(value->bstrVal, SysStringLen(value->bstrVal));
	}
	return hr;
}

HRESULT SafeArrayDestroy(SAFEARRAY *array)
{
	for (unsigned i = 0; array && i < array->bound.cElements; i++)
		clear(&array->data[i]);
	free(array);
	return 0;
}
