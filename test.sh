set -e
dotnet build example.cs
# Runs the example in one mode and compares its three lines.
check() {
	[ "$(dotnet example.cs _Cutoff 0.5 $1)" = "$2" ] || { echo "FAILED: $1"; exit 1; }
}
check shared "shared [_Cutoff, 0.5]
a
b [_Cutoff, 0.5]"
check instance "shared
a [_Cutoff, 0.5]
b [_Cutoff, 0.5]"
echo "2 passed, 0 failed"
