/*
 * Stand-in for pepper.dll, the card terminal maker's native driver, which drives a device and can't be
 * had here. It is not the driver: it drives no terminal and answers each export from its inputs and a
 * little state, so that PepperAssembly can run. stubs/pepper.targets builds it as libpepper.dll.so.
 */
#include <stdio.h>

#define BUFFER_SIZE 2048

typedef void (*NativeCallback)(unsigned int eventId, unsigned int optionId, unsigned int instanceId,
	const char *xmlRequest, char *xmlResponse, void *customUserData);

static unsigned short configuredPayTermType;
static unsigned short configuredCashRegisterNbr;
static NativeCallback callback;
static unsigned int callbackEventIds;
static unsigned int callbackOptionIds;
static void *callbackUserData;

static void answer(char *out, const char *text)
{
	snprintf(out, BUFFER_SIZE, "%s", text ? text : "");
}

static int clearState(void)
{
	configuredPayTermType = 0;
	configuredCashRegisterNbr = 0;
	callback = NULL;
	callbackEventIds = 0;
	callbackOptionIds = 0;
	callbackUserData = NULL;
	return 0;
}

int eftInitializeLibrary(unsigned int reserved)
{
	return 0;
}

int eftConfigDriver(unsigned short comPort, const char *ipAddress, unsigned short payTermType, unsigned short languageCode,
	unsigned short cashRegisterNbr, const char *receiptFormat, unsigned short mbxFileSw, const char *mbxCompanyId,
	const char *mbxShopId, const char *mbxPosId, const char *mbxFile, const char *openPrintFile, const char *closePrintFile,
	const char *trxPrintFile, const char *ccTrxPrintFile, const char *diffPrintFile, const char *eodPrintFile,
	const char *jourPrintFile, const char *iniPrintFile, const char *xmlAdditionalParameters,
	char *displayText, char *receiptFormatOut, char *xmlAdditionalParametersOut)
{
	configuredPayTermType = payTermType;
	configuredCashRegisterNbr = cashRegisterNbr;
	snprintf(displayText, BUFFER_SIZE, "Terminal type %u configured at cash register %u", payTermType, cashRegisterNbr);
	answer(receiptFormatOut, receiptFormat);
	answer(xmlAdditionalParametersOut, xmlAdditionalParameters);
	return 0;
}

int eftGetTerminal(int index, char *terminalDescription, char *version)
{
	if (index != 0)
	{
		return -1;
	}
	answer(terminalDescription, "pepper.dll stand-in");
	answer(version, "stand-in 1.0");
	return configuredPayTermType;
}

int eftVersion(char *version, char *xmlAdditionalParametersOut)
{
	answer(version, "pepper.dll stand-in 1.0");
	answer(xmlAdditionalParametersOut, "");
	return 0;
}

int eftRegisterCallback(unsigned int eventIds, unsigned int optionIds, NativeCallback pCallback, void *pCustomUserData)
{
	callback = pCallback;
	callbackEventIds = eventIds;
	callbackOptionIds = optionIds;
	callbackUserData = pCustomUserData;
	return 0;
}

int eftCleanupDriver(void)
{
	return clearState();
}

int eftFinalizeLibrary(void)
{
	return clearState();
}
