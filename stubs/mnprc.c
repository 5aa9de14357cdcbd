/* Stand-in for the COM pricing component: one static object answering the _mnprc vtable
   that Mono calls, and a small price book in static tables. */
#include <string.h>
#include "ole.h"

const GUID CLSID_mnprc = { 0x793AE193, 0x3C02, 0x4E16, { 0x85, 0x71, 0x0D, 0xE3, 0x69, 0x28, 0xBF, 0xD0 } };
static const GUID interfaces[] = {
	{ 0x00000000, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } }, /* IUnknown */
	{ 0x00020400, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } }, /* IDispatch */
	{ 0xA5D31115, 0xBA3D, 0x4334, { 0xB4, 0x85, 0x09, 0xFE, 0x52, 0xDD, 0x42, 0xBB } }, /* _mnprc */
};

/* Regions and currencies share one row; rate converts from the book's base currency. */
struct entry { int32_t id; const wchar_t *code, *name; int32_t currency; const wchar_t *hashkey; double rate; };
static const struct entry regions[] = {
	{ 10, L"NA", L"North America", 1, L"9f2c41d7" },
	{ 20, L"EU", L"Europe", 2, L"3ab8e05c" },
	{ 30, L"UK", L"United Kingdom", 3, L"c71d96a2" },
}, currencies[] = {
	{ 1, L"USD", L"US Dollar", 0, NULL, 1.0 },
	{ 2, L"EUR", L"Euro", 0, NULL, 0.92 },
	{ 3, L"GBP", L"Pound Sterling", 0, NULL, 0.79 },
};
#define COUNT(table) ((int32_t)(sizeof(table) / sizeof(table[0])))

static const struct entry *find(const struct entry *table, int32_t count, int32_t id)
{
	for (int32_t i = 0; i < count; i++)
		if (table[i].id == id)
			return &table[i];
	return NULL;
}

static BSTR bstr(const wchar_t *text)
{
	return SysAllocStringLen(text, wcslen(text));
}

/* A ref string or array that is written replaces, and frees, what the caller passed in. */
static void setstr(BSTR *target, const wchar_t *text)
{
	SysFreeString(*target);
	*target = bstr(text);
}

static void replace(SAFEARRAY **target, SAFEARRAY *array)
{
	SafeArrayDestroy(*target);
	*target = array;
}

static SAFEARRAY *newarray(int32_t count)
{
	SAFEARRAYBOUND bound = { count, 0 };
	return SafeArrayCreate(VT_VARIANT, 1, &bound);
}

static VARIANT *element(SAFEARRAY *array, int32_t index, uint16_t vt)
{
	VARIANT *v = (VARIANT *)array->pvData + index;
	v->vt = vt;
	return v;
}

static HRESULT list(const struct entry *table, int32_t count, int32_t *number, SAFEARRAY **ids, SAFEARRAY **codes, SAFEARRAY **names)
{
	SAFEARRAY *id = newarray(count), *code = newarray(count), *name = newarray(count);
	for (int32_t i = 0; i < count; i++) {
		element(id, i, VT_I4)->lVal = table[i].id;
		element(code, i, VT_BSTR)->bstrVal = bstr(table[i].code);
		element(name, i, VT_BSTR)->bstrVal = bstr(table[i].name);
	}
	*number = count;
	replace(ids, id);
	replace(codes, code);
	replace(names, name);
	return 0;
}

static HRESULT QueryInterface(void *self, const GUID *iid, void **object)
{
	*object = NULL;
	for (int32_t i = 0; i < COUNT(interfaces); i++)
		if (!memcmp(iid, &interfaces[i], sizeof(GUID)))
			*object = self;
	return *object ? 0 : 0x80004002; /* E_NOINTERFACE */
}

/* The object is static: counting its references frees nothing. */
static uint32_t Reference(void *self)
{
	return 1;
}

static HRESULT NotImplemented(void)
{
	return 0x80004001; /* E_NOTIMPL */
}

static HRESULT numberOfRegions(void *self, int32_t *count)
{
	*count = COUNT(regions);
	return 0;
}

static HRESULT getRegionList(void *self, int32_t *numregions, SAFEARRAY **regionid, SAFEARRAY **regioncode, SAFEARRAY **regionname)
{
	return list(regions, COUNT(regions), numregions, regionid, regioncode, regionname);
}

static HRESULT getRegionData(void *self, int32_t regionid, BSTR *regioncode, BSTR *regionname, int32_t *currencyid, BSTR *hashkey, int16_t *found)
{
	const struct entry *region = find(regions, COUNT(regions), regionid);
	*found = region ? -1 : 0;
	if (region) {
		setstr(regioncode, region->code);
		setstr(regionname, region->name);
		*currencyid = region->currency;
		setstr(hashkey, region->hashkey);
	}
	return 0;
}

static HRESULT numberOfCurrencies(void *self, int32_t *count)
{
	*count = COUNT(currencies);
	return 0;
}

static HRESULT getCurrencyList(void *self, int32_t *numcurrencies, SAFEARRAY **currencyid, SAFEARRAY **currencycode, SAFEARRAY **currencyname)
{
	return list(currencies, COUNT(currencies), numcurrencies, currencyid, currencycode, currencyname);
}

static HRESULT getCurrencyData(void *self, int32_t currencyid, BSTR *currencycode, BSTR *currencyname, int16_t *found)
{
	const struct entry *currency = find(currencies, COUNT(currencies), currencyid);
	*found = currency ? -1 : 0;
	if (currency) {
		setstr(currencycode, currency->code);
		setstr(currencyname, currency->name);
	}
	return 0;
}

/* IUnknown, IDispatch, then _mnprc in declaration order; the object is a pointer to it. */
static void *const vtbl[] = {
	QueryInterface, Reference, Reference, NotImplemented, NotImplemented, NotImplemented, NotImplemented,
	numberOfRegions, getRegionList, getRegionData, numberOfCurrencies, getCurrencyList, getCurrencyData,
	NotImplemented, NotImplemented, NotImplemented, NotImplemented,
};
static void *const *const object = vtbl;

HRESULT mnprc_create(const GUID *iid, void **result)
{
	return QueryInterface((void *)&object, iid, result);
}
