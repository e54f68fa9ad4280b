#!/bin/bash
# Stands for Amazon S3, where ServiceImagemArquivo (ImagemArquivoNegocios through 010's UtilAWS) keeps each client's
# image files when ADM_Parametro UtilizaAWS is on: s3rver 3.7.1 from the npm registry, installed on first use into
# stubs/services/s3rver/ (gitignored), answering path-style S3 calls on 127.0.0.1:<port> and keeping the objects under
# <folder>/<bucket>/. It knows the given key pair (ADM_Parametro AWSAccessKey/AWSSecretKey) and its own S3RVER/S3RVER;
# of AWSSDK.S3's SigV4 requests it checks only the access key (a wrong secret is taken), and it takes unsigned ones. It
# creates the bucket (appSettings AWSBucket, UtilAWS's default rennerio-acesso) at start; appSettings AWSServiceURL
# points UtilAWS here.
# Usage: s3.sh <access key> <secret key> [port, 8102] [folder, /var/tmp/s3-stand-in-<port>] [bucket]; runs until killed.
set -e
chave=$1 segredo=$2 porta=${3:-8102}
pasta=${4:-/var/tmp/s3-stand-in-$porta} bucket=${5:-rennerio-acesso}
dir=$(cd "$(dirname "$0")" && pwd)/s3rver
command -v npm >/dev/null || DEBIAN_FRONTEND=noninteractive apt-get install -y -q nodejs npm >/dev/null
[ -f "$dir/node_modules/s3rver/package.json" ] || npm install -s --no-audit --no-fund --prefix "$dir" s3rver@3.7.1 >&2
mkdir -p "$pasta"
cd "$dir"
exec node -e '
const S3rver = require("s3rver"), { DUMMY_ACCOUNT } = require("s3rver/lib/models/account"), { Readable } = require("stream");
const [porta, pasta, chave, segredo, bucket] = process.argv.slice(1);
DUMMY_ACCOUNT.createKeyPair(chave, segredo);
const s3 = new S3rver({ address: "127.0.0.1", port: +porta, directory: pasta, silent: true, configureBuckets: [{ name: bucket }] });
// AWSSDK.S3 sends a PUT body aws-chunked (signed chunks, then a checksum trailer), as S3 takes it and s3rver does not:
// handed on decoded, with its decoded length.
s3.middleware.unshift(async (ctx, next) => {
  if (!ctx.get("x-amz-content-sha256").startsWith("STREAMING-")) return next();
  const partes = [];
  for await (const parte of ctx.req) partes.push(parte);
  const corpo = Buffer.concat(partes), dados = [];
  for (let i = 0, fim, tamanho; ; i = fim + 2 + tamanho + 2) {
    fim = corpo.indexOf("\r\n", i);
    tamanho = parseInt(corpo.toString("latin1", i, fim).split(";")[0], 16);
    if (!tamanho) break;
    dados.push(corpo.subarray(fim + 2, fim + 2 + tamanho));
  }
  ctx.req.headers["content-length"] = ctx.get("x-amz-decoded-content-length");
  ctx.req = Readable.from(dados);
  return next();
});
s3.run().then(() => console.log("S3 stand-in on 127.0.0.1:" + porta + ", bucket " + bucket));' "$porta" "$pasta" "$chave" "$segredo" "$bucket"
