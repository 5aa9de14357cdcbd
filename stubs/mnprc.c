/* Stand-in for the COM pricing component: a static object with _mnprc's vtable, and a price book. */
#include <math.h>
#include <string.h>
#include "ole.h"

static const GUID CLSID_mnprc = { 0x793AE193, 0x3C02, 0x4E16, { 0x85, 0x71, 0x0D, 0xE3, 0x69, 0x28, 0xBF, 0xD0 } };
static const GUID interfaces[] = { /* IUnknown, IDispatch, _mnprc */
	{ 0, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } }, { 0x20400, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } },
	{ 0xA5D31115, 0xBA3D, 0x4334, { 0xB4, 0x85, 0x09, 0xFE, 0x52, 0xDD, 0x42, 0xBB } },
};

/* rate converts from the base currency. */
struct entry { int id; const wchar_t *code, *name; double rate; int currency; const wchar_t *hashkey; };
static const struct entry regions[] = {
	{ 10, L"NA", L"North America", 0, 1, L"9f2c" }, { 20, L"EU", L"Europe", 0, 2, L"3ab8" }, { 30, L"UK", L"United Kingdom", 0, 3, L"c71d" },
}, currencies[] = { { 1, L"USD", L"US Dollar", 1 }, { 2, L"EUR", L"Euro", 0.92 }, { 3, L"GBP", L"Pound Sterling", 0.79 } };

static const struct { int region, prodtype, prod; double factor; } factors[] = { { 10, 1, 100, 1.15 }, { 20, 1, 100, 0.95 }, { 30, 2, 300, 1.2 } };

/* Charges in the base currency, described in languages 1 and 2. */
enum { VALVE, REGULATOR, LEVEL };
static const struct { int family, config, attr; double charge; const wchar_t *description[2]; } charges[] = {
	{ VALVE, 100, 1, 1250, { L"Body", L"Corps" } }, { VALVE, 100, 2, 310.5, { L"Trim", L"Garniture" } },
	{ VALVE, 100, 3, 35.55, { L"Packing", L"Tresse" } }, { REGULATOR, 200, 1, 480, { L"Spring", L"Ressort" } },
	{ REGULATOR, 200, 2, 95.25, { L"Diaphragm", L"Membrane" } }, { REGULATOR, 200, 3, 12.4, { L"Gauge", L"Jauge" } },
	{ LEVEL, 300, 1, 760, { L"Float", L"Flotteur" } }, { LEVEL, 300, 2, 215.75, { L"Tube", L"Tube" } },
	{ LEVEL, 300, 3, 58.1, { L"Cage", L"Cage" } },
};
#define COUNT(table) ((int)(sizeof(table) / sizeof(table[0])))

static const struct entry *find(const struct entry *table, int count, int id)
{
	for (int i = 0; i < count; i++)
		if (table[i].id == id)
			return &table[i];
	return NULL;
}

/* Writing a ref string or array frees what the caller passed. */
static void setstr(BSTR *target, const wchar_t *text)
{
	SysFreeString(*target);
	*target = SysAllocStringLen(text, wcslen(text));
}

static SAFEARRAY *renew(SAFEARRAY **target, int count)
{
	SAFEARRAYBOUND bound = { count, 0 };
	SafeArrayDestroy(*target);
	return *target = SafeArrayCreate(VT_VARIANT, 1, &bound);
}

static VARIANT *element(SAFEARRAY *array, int index, short vt)
{
	array->data[index].vt = vt;
	return &array->data[index];
}

static HRESULT list(const struct entry *table, int count, int *number, SAFEARRAY **ids, SAFEARRAY **codes, SAFEARRAY **names)
{
	SAFEARRAY *id = renew(ids, count), *code = renew(codes, count), *name = renew(names, count);
	for (int i = 0; i < count; i++) {
		element(id, i, VT_I4)->lVal = table[i].id;
		setstr(&element(code, i, VT_BSTR)->bstrVal, table[i].code);
		setstr(&element(name, i, VT_BSTR)->bstrVal, table[i].name);
	}
	*number = count;
	return 0;
}

static HRESULT QueryInterface(void *self, const GUID *iid, void **object)
{
	*object = NULL;
	for (int i = 0; i < COUNT(interfaces); i++)
		if (!memcmp(iid, &interfaces[i], sizeof(GUID)))
			*object = self;
	return *object ? 0 : 0x80004002; /* E_NOINTERFACE */
}

/* The object is static. */
static unsigned Reference(void *self)
{
	return 1;
}

static HRESULT NotImplemented(void)
{
	return 0x80004001; /* E_NOTIMPL */
}

static HRESULT getRegionData(void *self, int regionid, BSTR *regioncode, BSTR *regionname, int *currencyid, BSTR *hashkey, short *found)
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

#define BOOK(number, getList, table) static HRESULT number(void *self, int *count) { *count = COUNT(table); return 0; } \
	static HRESULT getList(void *self, int *count, SAFEARRAY **ids, SAFEARRAY **codes, SAFEARRAY **names) { return list(table, COUNT(table), count, ids, codes, names); }
BOOK(numberOfRegions, getRegionList, regions)
BOOK(numberOfCurrencies, getCurrencyList, currencies)

static HRESULT getCurrencyData(void *self, int currencyid, BSTR *currencycode, BSTR *currencyname, short *found)
{
	const struct entry *currency = find(currencies, COUNT(currencies), currencyid);
	*found = currency ? -1 : 0;
	if (currency) {
		setstr(currencycode, currency->code);
		setstr(currencyname, currency->name);
	}
	return 0;
}

static HRESULT getCNFactor(void *self, int regionid, int prodtypeid, int prodid, double *cnfactor, short *found)
{
	*found = 0;
	for (int i = 0; i < COUNT(factors); i++)
		if (factors[i].region == regionid && factors[i].prodtype == prodtypeid && factors[i].prod == prodid)
			*cnfactor = factors[i].factor, *found = -1;
	return 0;
}

/* A charge for each attribute in inattrid, in order, that the configuration prices. */
static HRESULT price(int family, int currencyid, int configid, int langid, SAFEARRAY **inattrid, SAFEARRAY **outchargeval, SAFEARRAY **outchargedesc)
{
	const struct entry *currency = find(currencies, COUNT(currencies), currencyid);
	if (!currency)
		return 0x80070057; /* E_INVALIDARG */
	int count = *inattrid ? (*inattrid)->bound.cElements : 0, found = 0;
	SAFEARRAY *value = renew(outchargeval, count), *description = renew(outchargedesc, count);
	for (int i = 0; i < count; i++)
		for (int j = 0; j < COUNT(charges); j++)
			if (charges[j].family == family && charges[j].config == configid && charges[j].attr == (*inattrid)->data[i].lVal) {
				element(value, found, VT_R8)->dblVal = round(charges[j].charge * currency->rate * 100) / 100;
				setstr(&element(description, found++, VT_BSTR)->bstrVal, charges[j].description[langid == 2]);
			}
	value->bound.cElements = description->bound.cElements = found;
	return 0;
}

#define FAMILY(method, family) static HRESULT method(void *self, int currencyid, int configid, int langid, SAFEARRAY **inattrid, SAFEARRAY **outchargeval, SAFEARRAY **outchargedesc) \
	{ return price(family, currencyid, configid, langid, inattrid, outchargeval, outchargedesc); }
FAMILY(priceValve, VALVE)
FAMILY(priceRegulator, REGULATOR)
FAMILY(priceLevel, LEVEL)

/* IUnknown, IDispatch, then _mnprc in declaration order. */
static void *const vtbl[] = {
	QueryInterface, Reference, Reference, NotImplemented, NotImplemented, NotImplemented, NotImplemented,
	numberOfRegions, getRegionList, getRegionData, numberOfCurrencies, getCurrencyList, getCurrencyData,
	getCNFactor, priceValve, priceRegulator, priceLevel,
};
static void *const *const object = vtbl;

HRESULT mnprc_create(const GUID *clsid, const GUID *iid, void **result)
{
	*result = NULL;
	if (memcmp(clsid, &CLSID_mnprc, sizeof(GUID)))
		return 0x80040154; /* REGDB_E_CLASSNOTREG */
	return QueryInterface((void *)&object, iid, result);
}
