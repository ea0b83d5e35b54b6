/*
 * Stand-in for pepper.dll, the card terminal maker's native driver, which drives a device and can't be
 * had here. It is not the driver: it drives no terminal and answers each export from its inputs and a
 * little state, so that PepperAssembly can run. stubs/pepper.targets builds it as libpepper.dll.so.
 */
#include <stdio.h>
#include <time.h>

#define BUFFER_SIZE 2048

typedef void (*NativeCallback)(unsigned int eventId, unsigned int optionId, unsigned int instanceId,
	const char *xmlRequest, char *xmlResponse, void *customUserData);

static unsigned short configuredPayTermType;
static unsigned short configuredCashRegisterNbr;
static int shiftOpen;
static short shiftOperatorNbr;
static unsigned int shiftTrxCount;
static char lastCardNbr[BUFFER_SIZE];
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
	shiftOpen = 0;
	shiftOperatorNbr = 0;
	shiftTrxCount = 0;
	lastCardNbr[0] = '\0';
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

int eftOpen(short operatorNbr, const char *xmlAdditionalParameters, char *displayText, char *xmlAdditionalParametersOut)
{
	shiftOpen = 1;
	shiftOperatorNbr = operatorNbr;
	shiftTrxCount = 0;
	snprintf(displayText, BUFFER_SIZE, "Shift of operator %d opened", operatorNbr);
	answer(xmlAdditionalParametersOut, xmlAdditionalParameters);
	return 0;
}

int eftTrx(unsigned int trxType, const char *amount, const char *currency, unsigned short trackPresence,
	const char *cardInformation, const char *trxRefNbrIn, const char *mbxPosRefNbr, const char *xmlAdditionalParameters,
	char *displayText, char *cardType, char *cardName, char *cardNbr, char *cardExpDate, char *trxRefNbrOut,
	char *trxDate, char *trxTime, char *authNbr, char *terminalId, char *bookkeepPeriod, char *contractNbr,
	char *receiptSignature, char *referralText, char *journalLevel, char *amountOut, char *xmlAdditionalParametersOut)
{
	answer(xmlAdditionalParametersOut, xmlAdditionalParameters);
	if (!shiftOpen)
	{
		answer(displayText, "No shift is open");
		return 1;
	}
	shiftTrxCount++;
	answer(lastCardNbr, cardInformation);
	answer(displayText, "Transaction approved");
	answer(amountOut, amount);
	snprintf(trxRefNbrOut, BUFFER_SIZE, "%u", shiftTrxCount);
	answer(cardNbr, lastCardNbr);
	time_t now = time(NULL);
	struct tm *today = localtime(&now);
	strftime(trxDate, BUFFER_SIZE, "%Y%m%d", today);
	strftime(trxTime, BUFFER_SIZE, "%H%M%S", today);
	if (callback)
	{
		char request[BUFFER_SIZE];
		char response[BUFFER_SIZE] = { 0 };
		snprintf(request, BUFFER_SIZE, "<request><amount>%s</amount></request>", amount ? amount : "");
		callback(callbackEventIds, callbackOptionIds, 0, request, response, callbackUserData);
		answer(xmlAdditionalParametersOut, response);
	}
	return 0;
}

int eftStatus(const char *xmlAdditionalParameters, char *displayText, char *statusCode, char *termDisplayBuffer,
	char *cardType, char *cardName, char *cardNbr, char *cardExpDate, char *xmlAdditionalParametersOut)
{
	answer(displayText, shiftOpen ? "Shift is open" : "No shift is open");
	answer(cardNbr, lastCardNbr);
	answer(xmlAdditionalParametersOut, xmlAdditionalParameters);
	return 0;
}

int eftEndOfDay(unsigned char opCode, const char *xmlAdditionalParameters, char *displayText, char *xmlAdditionalParametersOut)
{
	snprintf(displayText, BUFFER_SIZE, "End of day, opCode %u", opCode);
	answer(xmlAdditionalParametersOut, xmlAdditionalParameters);
	return 0;
}

int eftInit(unsigned char opCode, const char *xmlAdditionalParameters, char *displayText, char *xmlAdditionalParametersOut)
{
	snprintf(displayText, BUFFER_SIZE, "Init, opCode %u", opCode);
	answer(xmlAdditionalParametersOut, xmlAdditionalParameters);
	return 0;
}

int eftUtility(unsigned char opCode, const char *xmlAdditionalParameters, char *xmlAdditionalParametersOut)
{
	answer(xmlAdditionalParametersOut, xmlAdditionalParameters);
	return 0;
}

int eftClose(char *displayText, char *diffCounter, char *xmlAdditionalParametersOut)
{
	snprintf(displayText, BUFFER_SIZE, "Shift of operator %d closed", shiftOperatorNbr);
	snprintf(diffCounter, BUFFER_SIZE, "%u", shiftTrxCount);
	answer(xmlAdditionalParametersOut, "");
	shiftOpen = 0;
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
